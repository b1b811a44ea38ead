/*
 * A Windows Forms screen for entering beginning inventory. It lists items that have no IV row yet,
 * filtered by item category and by sale availability, and it writes a starting quantity, amount
 * and note for each item into IV. The constructor fills both filter combos, and each combo change
 * reloads the grid. The load runs through LoadInventoryItem, which queries ITEM, and
 * DrawInventoryItem, which fills the grid and attaches each source DataRow as the grid row's
 * UserData. Editing a quantity recomputes that row's amount from its cost. Saving builds one IV
 * insert batch per row with a nonzero quantity, runs the list, and on success reloads the grid
 * with the same filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public class F_SET_BEGINNING_INVENTORY_N : POSForm
    {
        #region Fields

        /// <summary>
        /// Display format for the quantity and amount columns. The constructor reads it from
        /// clsConfig.getformat with key "110" through ref and keeps it as an empty string if
        /// nothing is written.
        /// </summary>
        private string m_strFormat;

        /// <summary>
        /// These indices must match the column order loaded from the grid's ColumnInfo resource.
        /// Every SetData and cell read in this form uses them.
        /// </summary>
        private enum C_COLS
        {
            category = 0,
            name = 1,
            barcode = 2,
            unit = 3,
            iv = 4,
            amt = 5,
            note = 6,
            /// <summary>
            /// Filled from ITEM.COST. It is never saved, but grdINVENTORY_AfterEdit reads it to
            /// compute the amount.
            /// </summary>
            cost = 7
        }

        private System.ComponentModel.IContainer components = null;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label2;
        private POSLabel label3;
        private System.Windows.Forms.ComboBox cboItemCategory;
        private System.Windows.Forms.ComboBox cboAvailabilityType;
        private POSLabel label4;
        private POSLabel label5;
        private POSGrid grdINVENTORY;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

        #endregion Fields

        /// <summary>
        /// Order matters here: the format is fetched first, the controls and grid columns are built
        /// next, and the combos are bound last. This way the quantity and amount formats are in
        /// place before any load fills the grid.
        /// </summary>
        public F_SET_BEGINNING_INVENTORY_N()
        {
            this.m_strFormat = string.Empty;
            clsConfig.getformat("110", ref this.m_strFormat);

            
            InitializeComponent();
            // The formats are applied after InitializeComponent because the columns only exist
            // once ColumnInfo has been loaded.
            grdINVENTORY.Cols[(int)C_COLS.iv].Format = this.m_strFormat;
            grdINVENTORY.Cols[(int)C_COLS.amt].Format = this.m_strFormat;

            // The catch rethrows unchanged, so a failed category query ends construction and the
            // caller never receives a form.
            try
            {
                // Binding a DataSource raises SelectedIndexChanged, which loads the grid while the
                // form is still being built.
                LoadItemCategory();
                // The category combo is bound first. During its binding the availability combo has
                // no rows, so its SelectedIndex is -1 and strUseChk stays empty. Binding the
                // availability combo afterwards reloads once more, with both filters at index 0.
                LoadAvailabilityType();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류 코드
        /// </summary>
        private void LoadItemCategory()
        {
            StringBuilder sb = new StringBuilder();
            // The first row has an empty code and the "all" caption, so index 0 of the combo means
            // no category filter.
            sb.AppendLine("SELECT '' AS CATEGORY_CODE");
            sb.AppendLine("     , @all_name AS CATEGORY_NAME");
            sb.AppendLine(" UNION ALL");
            sb.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
            sb.AppendLine("  FROM ITEM_CATEGORY");
            sb.AppendLine(" WHERE CATEGORY_TYPE = 'I'");
            sb.AppendLine("   AND HIDE <> '1'");

            SqlCommand sqlCmd = new SqlCommand();
            // If the message lookup returns null, the "all" row gets an empty caption instead of a
            // null parameter value.
            sqlCmd.Parameters.AddWithValue("@all_name", clsConfig.getmsg("1613") ?? string.Empty);
            sqlCmd.CommandText = sb.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            // SelectQuery reports success as a bool and fills dt. A false result becomes an
            // Exception without a message.
            if (dbManager.SelectQuery(sqlCmd, dt))
            {
                // DataSource is assigned before ValueMember. The load it triggers reads
                // SelectedValue only when SelectedIndex is above 0, so the still-unset ValueMember
                // is not used at that point.
                this.cboItemCategory.DataSource = dt;
                this.cboItemCategory.DisplayMember = "CATEGORY_NAME";
                this.cboItemCategory.ValueMember = "CATEGORY_CODE";
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 판매 가능여부
        /// </summary>
        private void LoadAvailabilityType()
        {
            // The table is built in memory with NAME for display and CODE for the value. No
            // database call is made.
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("CODE", typeof(string));
            // The codes "", "0", "1" and "2" are the values compared with ITEM.USECHK. The empty
            // code lists all items.
            dt.Rows.Add(new Object[] { clsConfig.getmsg("1613"), "" });
            dt.Rows.Add(new Object[] { clsConfig.getmsg("2420"), "0" });
            dt.Rows.Add(new Object[] { clsConfig.getmsg("1115"), "1" });
            dt.Rows.Add(new Object[] { clsConfig.getmsg("1116"), "2" });

            // Assigning the DataSource raises SelectedIndexChanged, which causes the second grid
            // load during construction.
            this.cboAvailabilityType.DataSource = dt;
            this.cboAvailabilityType.DisplayMember = "NAME";
            this.cboAvailabilityType.ValueMember = "CODE";
        }


        #region EVENT HANDLER

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is returned even after a successful save, so the caller cannot tell from the
            // DialogResult whether anything was written.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //=== 저장
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnSave.Focus();

            using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1236"), MsgBtn.YesNo))
            {
                // The OK result from the YesNo message box is the "yes" answer, and only it
                // triggers the save.
                if (F_BAS_MESSAGE.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SaveInventory();
                }
            }
        }

        /// <summary>
        /// 초기재고 저장
        /// </summary>
        private void SaveInventory()
        {
            //-----------------------------
            // 쿼리구성
            //-----------------------------
            List<string> lstQuery = new List<string>();
            // The loop starts at 1 to skip the header row.
            for (int r = 1; r < grdINVENTORY.Rows.Count; r++)
            {
                // The item code comes from the DataRow that DrawInventoryItem attached, because
                // the grid has no item code column.
                DataRow dr = this.grdINVENTORY.Rows[r].UserData as DataRow;

                // Single quotes are doubled because the code is pasted into the SQL text as a
                // literal.
                string strItem_code = dr["ITEM_CODE"].ToString().Replace("'", "''");

                double biv = 0;
                // A null quantity cell leaves the quantity at 0, so the row is skipped.
                if (this.grdINVENTORY.Rows[r][(int)C_COLS.iv] != null)
                    biv = clsUtil.str2float(this.grdINVENTORY.Rows[r][(int)C_COLS.iv].ToString());

                // Rows whose quantity is blank, null or zero add no statement. If every row is
                // zero, the list passed to ExecuteQuery is empty.
                if (biv != 0)
                {
                    // The amount defaults to 0 when its cell is null, so a quantity can be saved
                    // without an amount.
                    double bvAmt = 0;
                    if (this.grdINVENTORY.Rows[r][(int)C_COLS.amt] != null)
                        bvAmt = clsUtil.str2float(this.grdINVENTORY.Rows[r][(int)C_COLS.amt].ToString());

                    StringBuilder sbQuery = new StringBuilder();
                    // Each list entry is a separate batch with its own @TMPQTY declaration, so the
                    // entries do not depend on each other's variables.
                    sbQuery.AppendLine("DECLARE @TMPQTY NUMERIC(10, 3)");
                    // The new total is the current QTY minus the old BIV plus the new quantity.
                    // For example, QTY 12, old BIV 5 and new 8 give 15. When the item has no IV
                    // row, @TMPQTY stays NULL and the ISNULL below falls back to the new quantity.
                    sbQuery.AppendLine(string.Format(" SELECT @TMPQTY = (ISNULL(QTY,0) - ISNULL(BIV,0)) + {0}", biv));
                    sbQuery.AppendLine("   FROM IV  ");
                    sbQuery.AppendLine(string.Format("  WHERE ITEM_CODE = '{0}'", strItem_code));
                    sbQuery.AppendLine("");
                    // The grid lists only items without an IV row, so in the normal case the
                    // SELECT above matches nothing. QTY then equals the entered quantity.
                    sbQuery.AppendLine("INSERT INTO IV (ITEM_CODE, BIV, BIV_AMT, QTY, NOTE, REG_DATE, REG_EMPCODE, BEGIN_REG_DATE, BEGIN_REG_EMPCODE)");
                    sbQuery.AppendLine("VALUES(");
                    sbQuery.AppendLine(string.Format(" '{0}'", strItem_code));
                    sbQuery.AppendLine(string.Format(", {0}", biv));
                    sbQuery.AppendLine(string.Format(", {0}", bvAmt));
                    sbQuery.AppendLine(string.Format(", ISNULL(@TMPQTY, {0})", biv));
                    // The note is pasted in as a literal with its single quotes doubled, the same
                    // way as the item code.
                    sbQuery.AppendLine(string.Format(", '{0}'", this.grdINVENTORY.Rows[r][(int)C_COLS.note].ToString().Replace("'", "''")));
                    // Both the regular and the beginning registration columns get the same
                    // GETDATE() time and the same clsUtil.getempno() value when the row is
                    // created.
                    sbQuery.AppendLine(string.Format(", {0}", "GETDATE()"));
                    sbQuery.AppendLine(string.Format(", '" + clsUtil.getempno() + "'"));
                    sbQuery.AppendLine(string.Format(", {0}", "GETDATE()"));
                    sbQuery.AppendLine(string.Format(", '" + clsUtil.getempno() + "'"));
                    sbQuery.AppendLine(")");

                    lstQuery.Add(sbQuery.ToString());
                }
            }

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // All statements go to ExecuteQuery together. Only on success is the grid reloaded.
            if (dbManager.ExecuteQuery(lstQuery))
            {
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
                // The reload keeps the current combo selections. Rows just saved now have an IV
                // record, so the query leaves them out.
                LoadInventoryItem();
            }
            else
            {
                // On failure the grid is left as edited, so the entered values remain available
                // for another save attempt.
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 초기재고 상품리스트
        /// </summary>
        private void LoadInventoryItem()
        {
            // Both filters start as empty strings, which the query treats as "no filter".
            string strCategoryCode = string.Empty;
            string strUseChk = string.Empty;   // 판매 가능여부 기본값
            // Index 0 is the "all" entry with an empty code. An empty code turns off the category
            // filter in the WHERE clause.
            if (this.cboItemCategory.SelectedIndex > 0) strCategoryCode = this.cboItemCategory.SelectedValue.ToString().Trim();
            // At index 0 strUseChk stays empty, so the first entry lists all items regardless of
            // USECHK.
            if (this.cboAvailabilityType.SelectedIndex > 0) strUseChk = this.cboAvailabilityType.SelectedValue.ToString().Trim();

            //-----------------------------
            // 쿼리구성
            //-----------------------------
            StringBuilder sbQuery = new StringBuilder();
            // ITEM_CODE is not shown in the grid, but it travels with the DataRow into
            // SaveInventory.
            sbQuery.AppendLine("SELECT A.ITEM_CODE, A.CATEGORY_CODE, A.NAME1, A.BARCODE, A.COST");
            sbQuery.AppendLine("     , B.NAME AS UNITNAME");
            sbQuery.AppendLine("     , C.CATEGORY_NAME");
            // Because of the D.ITEM_CODE IS NULL condition below, these IV columns are NULL for
            // every returned row. DrawInventoryItem writes them as empty strings, since DBNull
            // converts to "".
            sbQuery.AppendLine("     , D.BIV, D.BIV_AMT, D.NOTE");
            sbQuery.AppendLine("  FROM ITEM A");
            sbQuery.AppendLine("  LEFT OUTER JOIN BAS_D B");
            sbQuery.AppendLine("    ON B.BASH_CODE = 'UN'");
            // The unit key is 'UN' followed by BASD_CODE padded to three characters. For example,
            // 'UN' + '5' matches A.UNIT 'UN5  '.
            sbQuery.AppendLine("   AND A.UNIT = (BASH_CODE + CONVERT(CHAR(3), BASD_CODE))");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM_CATEGORY C");
            sbQuery.AppendLine("    ON A.CATEGORY_CODE = C.CATEGORY_CODE");
            sbQuery.AppendLine("  LEFT OUTER JOIN IV D");
            sbQuery.AppendLine("    ON A.ITEM_CODE = D.ITEM_CODE");
            sbQuery.AppendLine(" WHERE A.ITEMTYPE IN ('1', '2')");
            sbQuery.AppendLine("   AND A.ITEM_CODE != '999999'");
            // Each filter is disabled by passing an empty string. For example, category '' and
            // usechk '1' keep all categories but only items whose USECHK is '1'.
            sbQuery.AppendLine("   AND ('' = @category_code OR A.CATEGORY_CODE = @category_code)");
            sbQuery.AppendLine("   AND ('' = @usechk OR A.USECHK = @usechk)");
            sbQuery.AppendLine("   AND A.HIDE <> '1'");
            // Comparing against a NULL C.HIDE is not true, so this also drops items whose category
            // row is missing, despite the LEFT JOIN.
            sbQuery.AppendLine("   AND C.HIDE <> '1'");
            // Only items without an IV record are listed. After a successful save the reload drops
            // the saved items from the grid.
            sbQuery.AppendLine("   AND D.ITEM_CODE IS NULL");
            sbQuery.AppendLine(" ORDER BY C.CATEGORY_NAME, A.NAME1");

            SqlCommand sqlCmd = new SqlCommand();
            // AddWithValue takes SqlDbType.Char as the parameter's initial value, and the .Value
            // assignment then replaces it with the string. The parameter's type therefore follows
            // the string value.
            sqlCmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = strCategoryCode;
            sqlCmd.Parameters.AddWithValue("@usechk", SqlDbType.VarChar).Value = strUseChk;
            sqlCmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sqlCmd, dtResult))
            {
                DrawInventoryItem(dtResult);
            }
            else
            {
                // This method runs from the combo handlers, so a failed query surfaces as an
                // exception from SelectedIndexChanged, including during construction.
                throw new Exception();
            }
        }

        /// <summary>
        /// 초기재고 상품리스트 그리기
        /// </summary>
        private void DrawInventoryItem(DataTable dtResult)
        {
            // Row 0 is the fixed header, so data row r goes to grid row r + 1.
            this.grdINVENTORY.Rows.Count = 1 + dtResult.Rows.Count;

            // Rows are written in query order, category name first and then item name, because
            // sorting is turned off on the grid.
            for (int r = 0; r < dtResult.Rows.Count; r++)
            {
                grdINVENTORY.SetData(r + 1, (int)C_COLS.category, dtResult.Rows[r]["CATEGORY_NAME"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.name, dtResult.Rows[r]["NAME1"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.barcode, dtResult.Rows[r]["BARCODE"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.unit, dtResult.Rows[r]["UNITNAME"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.iv, dtResult.Rows[r]["BIV"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.amt, dtResult.Rows[r]["BIV_AMT"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.note, dtResult.Rows[r]["NOTE"].ToString());
                grdINVENTORY.SetData(r + 1, (int)C_COLS.cost, dtResult.Rows[r]["COST"].ToString());

                // SaveInventory reads ITEM_CODE from this DataRow, not from a grid cell. Every
                // data row must therefore carry its source row here.
                grdINVENTORY.Rows[r + 1].UserData = dtResult.Rows[r];
            }
        }

        /// <summary>
        /// Each change reloads using both combos' current selections, not just this one.
        /// </summary>
        private void cboItemCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInventoryItem();
        }

        private void cboAvailabilityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInventoryItem();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls the grid by five rows.
            this.grdINVENTORY.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // This mirrors btnUp and moves the first visible row down by five.
            this.grdINVENTORY.TopRow += 5;
        }

        private void grdINVENTORY_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // This checks the grid's current column, not e.Col, to tell whether the quantity cell
            // was edited.
            if (this.grdINVENTORY.Col == (int)C_COLS.iv)
            {
                // The amount is filled only when the row has a cost: amount = cost × quantity. For
                // example, cost 2.5 and quantity 4 give 10.
                if (!String.IsNullOrEmpty(this.grdINVENTORY.Rows[this.grdINVENTORY.Row][(int)C_COLS.cost].ToString()))
                {
                    Double cost = Convert.ToDouble(this.grdINVENTORY.Rows[this.grdINVENTORY.Row][(int)C_COLS.cost]);
                    Double biv = Convert.ToDouble(this.grdINVENTORY.Rows[this.grdINVENTORY.Row][(int)C_COLS.iv]);
                    // The product goes back into the amount cell, and SaveInventory later stores
                    // it as BIV_AMT. The user can still overwrite it before saving.
                    this.grdINVENTORY.Rows[this.grdINVENTORY.Row][(int)C_COLS.amt] = cost * biv;
                }
            }
        }

        #endregion EVENT HANDLER

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.ON);
        }

        /// <summary>
        /// components holds designer-created components, if any. Disposing them before the base
        /// form's disposal releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's ColumnInfo comes from the form resources and defines the column order that
        /// C_COLS indexes. Rows.Count = 1 leaves only the header row. The combos'
        /// SelectedIndexChanged and the grid's AfterEdit handlers are attached here, before the
        /// constructor binds data, so the first bindings already trigger grid loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_BEGINNING_INVENTORY_N));
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdINVENTORY = new POSGrid();
            this.cboAvailabilityType = new System.Windows.Forms.ComboBox();
            this.label4 = new POSLabel();
            this.label5 = new POSLabel();
            this.cboItemCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdINVENTORY)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(481, 32);
            this.label1.TabIndex = 374;
            this.label1.Tag = "1038";
            this.label1.Text = "Beginning Inventory";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdINVENTORY);
            this.pnlCenter.Controls.Add(this.cboAvailabilityType);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.cboItemCategory);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 375;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(888, 148);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 20021;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(888, 84);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 20020;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(888, 637);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20019;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // grdINVENTORY
            // 
            this.grdINVENTORY.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdINVENTORY.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictCols;
            this.grdINVENTORY.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdINVENTORY.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdINVENTORY.BackColor = System.Drawing.Color.White;
            this.grdINVENTORY.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdINVENTORY.BRightSearch = false;
            this.grdINVENTORY.ColumnInfo = resources.GetString("grdINVENTORY.ColumnInfo");
            this.grdINVENTORY.ExtendLastCol = true;
            this.grdINVENTORY.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdINVENTORY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdINVENTORY.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdINVENTORY.Location = new System.Drawing.Point(17, 84);
            this.grdINVENTORY.Name = "grdINVENTORY";
            this.grdINVENTORY.Rows.Count = 1;
            this.grdINVENTORY.Rows.DefaultSize = 18;
            this.grdINVENTORY.Rows.MinSize = 42;
            this.grdINVENTORY.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdINVENTORY.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdINVENTORY.Size = new System.Drawing.Size(867, 611);
            this.grdINVENTORY.StyleInfo = resources.GetString("grdINVENTORY.StyleInfo");
            this.grdINVENTORY.TabIndex = 20018;
            this.grdINVENTORY.Tag = "1025|1024|1109|1605|1606|1607|1146";
            this.grdINVENTORY.TagEx = null;
            this.grdINVENTORY.UseAutoSizeCol = false;
            this.grdINVENTORY.UserData2 = null;
            this.grdINVENTORY.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdINVENTORY.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdINVENTORY_AfterEdit);
            // 
            // cboAvailabilityType
            // 
            this.cboAvailabilityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvailabilityType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAvailabilityType.FormattingEnabled = true;
            this.cboAvailabilityType.Location = new System.Drawing.Point(350, 44);
            this.cboAvailabilityType.Name = "cboAvailabilityType";
            this.cboAvailabilityType.Size = new System.Drawing.Size(327, 31);
            this.cboAvailabilityType.TabIndex = 1;
            this.cboAvailabilityType.SelectedIndexChanged += new System.EventHandler(this.cboAvailabilityType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(349, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20013;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(356, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 21);
            this.label5.TabIndex = 20012;
            this.label5.Tag = "1113";
            this.label5.Text = "Availability";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboItemCategory
            // 
            this.cboItemCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemCategory.FormattingEnabled = true;
            this.cboItemCategory.Location = new System.Drawing.Point(17, 44);
            this.cboItemCategory.Name = "cboItemCategory";
            this.cboItemCategory.Size = new System.Drawing.Size(327, 31);
            this.cboItemCategory.TabIndex = 0;
            this.cboItemCategory.SelectedIndexChanged += new System.EventHandler(this.cboItemCategory_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(16, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20010;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(23, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 21);
            this.label3.TabIndex = 20009;
            this.label3.Tag = "1025";
            this.label3.Text = "Item Category";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 372;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(909, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 429;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_SET_BEGINNING_INVENTORY_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_BEGINNING_INVENTORY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdINVENTORY)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
