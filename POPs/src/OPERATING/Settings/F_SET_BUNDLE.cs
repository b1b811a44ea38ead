/*
 * Builds and deletes bundles: the user picks a recipe item, sees that item's existing bundles in
 * grdBundles and its component tree in grdMenuRecipe, enters a quantity, and Save writes a BUNDLE
 * row, one ITEM_BUNDLE row per component and the matching IV stock changes in one SQL batch,
 * followed by a second batch for BUNDLE_HISTORY_H and BUNDLE_HISTORY_D. selectedRecipeItem is the
 * state most methods share: index 0 is the recipe code, 1 the display name and 2 the size.
 * Clicking a bundle reloads its stored components and header; Delete reverses the stock through
 * RevertBundleItems and RevertInventory before removing the bundle. Row 0 of both grids is the
 * fixed header row, so loops skip Index 0 and clearing sets Rows.Count to 1. All SQL is built as
 * text, with values passed through EscapeSqlText.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using ZENMETOR.Util;

using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUNDLE : ZENMETOR.Util.POSForm
    {
        private String announceCode = "";
        private bool success = false;
        /// <summary>
        /// Number format read from configuration in the constructor. It is applied to the recipe
        /// grid's columns 2 and 3 and used when drawing bundle quantities.
        /// </summary>
        private String m_strFormat = "";
        private List<string> currentList;

        /// <summary>
        /// Row returned by the recipe picker, with code at index 0, name at 1 and size at 2. It is
        /// null until a recipe is chosen and after a successful save. InitBundle clears the screen
        /// when it is null. GetBundleItems, the Load methods, InsertBundle and DeleteBundle index
        /// it directly, so a recipe must be selected before they run.
        /// </summary>
        private DataRow selectedRecipeItem;

        /// <summary>
        /// Designer width of the tree column, captured before any resizing. DecreaseTreeColumnSize
        /// uses it as the unit width per visible tree level.
        /// </summary>
        private int originalTreeColWidth;

        public F_SET_BUNDLE()
        {
            InitializeComponent();
            // Captured right after InitializeComponent so the unit width is the designer value,
            // not a width that has already been enlarged.
            originalTreeColWidth = grdMenuRecipe.Cols[0].Width;
            clsConfig.getformat("110", ref m_strFormat);
            // Columns 2 and 3 receive the per-unit quantity and the required quantity in
            // AddRecipeToList, so both are shown in the configured format.
            grdMenuRecipe.Cols[2].Format = m_strFormat;
            grdMenuRecipe.Cols[3].Format = m_strFormat;

            // A failure in InitData is logged rather than thrown, so the form still opens.
            try
            {
                InitData();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        private void F_SET_BUNDLE_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds grdBundles from a table with EMERGENCY, TITLE, START_DATE and END_DATE columns.
        /// Rows are numbered from 1, so the first record shows "1". Row = -1 clears the current
        /// selection before the refill.
        /// </summary>
        private void DrawGrid(DataTable dtResult)
        {
            grdBundles.Rows.Count = 1;
            grdBundles.Row = -1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row row = grdBundles.Rows.Add();

                //Color red if emergency
                if (dtResult.Rows[i]["EMERGENCY"].ToString() == "1")
                    row.StyleNew.ForeColor = Color.OrangeRed;
                else
                    row.StyleNew.ForeColor = Color.Black;

                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["TITLE"].ToString();
                // DateTime.Parse reads the stored text in the current culture, and "d" writes it
                // back as that culture's short date.
                row[2] = DateTime.Parse(dtResult.Rows[i]["START_DATE"].ToString()).ToString("d");
                row[3] = DateTime.Parse(dtResult.Rows[i]["END_DATE"].ToString()).ToString("d");

                // Keeping the source DataRow on the grid row lets the click handlers read the
                // record back without a second query.
                row.UserData = dtResult.Rows[i];
            }
        }

        private DateTime ChangeDate(String _date)
        {
            // Expects at least eight characters in year, month, day order. They are split into
            // yyyy/MM/dd so Convert.ToDateTime can parse them. Shorter input makes Substring throw
            // ArgumentOutOfRangeException.
            string tmpStr = _date.Substring(0, 4) + "/" + _date.Substring(4, 2) + "/" + _date.Substring(6, 2);
            return Convert.ToDateTime(tmpStr);
        }

        // doubles single quotes so the value can be placed inside a SQL string literal
        private static string EscapeSqlText(object value)
        {
            // Convert.ToString turns null into an empty string, so a null becomes an empty
            // literal. For example, it's becomes it''s.
            return Convert.ToString(value).Replace("'", "''");
        }

        //*****************//
        #region 부대 함수
        //*****************//

        //사용할 정보 초기화
        private void InitData()
        {
            // The date is stored as short-date text. InsertBundle sends this text unchanged as
            // BUNDLE_DATE, and btnPostingDate_Click parses it back.
            txtBundleDate.Text = DateTime.Now.ToString("d");
        }

        //리스트 선택
        private void grdList_MouseClick(object sender, MouseEventArgs e)
        {
            // Row is -1 when nothing is selected, for example after New or after the list is
            // cleared.
            if (this.grdBundles.Row < 0) return;

            // UserData is the BUNDLE row set by DrawBundleItems. Index 0 is BUNDLE_CODE because
            // that column comes first in GetBundleItems' SELECT.
            DataRow dr = this.grdBundles.Rows[this.grdBundles.Row].UserData as DataRow;
            
            RemoveAllRecipes();

            string bundleCode = dr[0].ToString();

            // Components are drawn before the header is loaded. Loading the header sets
            // txtBundleQty, whose TextChanged handler then recomputes REQ QTY over the rows just
            // drawn.
            LoadItemBundleData(bundleCode);
            LoadItemBundleHeaderData(bundleCode);
            // An existing bundle can only be deleted from here, so Save stays disabled until New
            // or another recipe is chosen.
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
        }

        private void grdList_Click(object sender, EventArgs e)
        {

        }

        //날짜 변경함수(업데이트시 호출: 시간까지 조회됨)
        private String ConvertDatetime(string date)
        {
            DateTime dtRecvTime = new DateTime();
            // Same yyyyMMdd split as ChangeDate. The result is reduced to the short-date string,
            // without a time part.
            dtRecvTime = Convert.ToDateTime(date.Substring(0, 4) + "/" + date.Substring(4, 2) + "/" + date.Substring(6, 2));

            return dtRecvTime.ToString("d");
        }


        //*****************//
        #endregion
        #region 이벤트
        //*****************//

        //새목록버튼
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // InitBundle reloads the current recipe, or clears the screen when none is selected.
            // Setting Row to -1 afterwards makes Save take the insert path.
            InitData();
            InitBundle();
            grdBundles.Row = -1;
            btnSave.Enabled = true;
            btnDelete.Enabled = false;
        }

        //저장버튼
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // ValidateCheck focuses the first empty or invalid field and returns false.
                if (ValidateCheck())
                {
                    //insert
                    if (this.grdBundles.Row < 0)
                    {
                        // Stock is only written when no bundle row is selected. With a row
                        // selected, the handler goes straight to resetting the screen.
                        InsertBundle();
                        this.grdMenuRecipe.Rows.Count = 1;                                              
                        // Clearing the quantity fires TextChanged, which resets every REQ QTY to
                        // QTY times 1.
                        txtBundleQty.Text = "";
                        btnSave.Enabled = false;                        
                    }

                    // The selection is dropped, so InitBundle empties grdBundles and the item box.
                    // The user must pick a recipe again before the next bundle.
                    selectedRecipeItem = null;
                    InitBundle();
                }
                else
                {
                    // Shown when a required field is empty or the quantity is not positive.
                    using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    {
                        msg.ShowDialog();
                        success = false;
                    }
                    return;
                }
            }
            catch
            {
                // Any exception from validation or insert lands here, for example a
                // FormatException when the quantity text is not a whole number. It is shown as a
                // generic save failure.
                using (var msg = new F_BAS_MESSAGE("Save Status", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }
        }

        //검증
        private bool ValidateCheck()
        {
            // Checks run in screen order: item, date, then quantity. Only the first failing field
            // gets focus.
            if(String.IsNullOrEmpty(txtInventoryItem.Text))
            {
                txtInventoryItem.Focus();
                return false;
            }
            if(String.IsNullOrEmpty(txtBundleDate.Text))
            {
                txtBundleDate.Focus();
                return false;
            }
            // IsNullOrEmpty is checked first, so Int32.Parse never sees an empty string. "0" or
            // "-3" fail the check; text such as "2.5" throws from Int32.Parse instead of returning
            // false.
            if((String.IsNullOrEmpty(txtBundleQty.Text)) || (Int32.Parse(txtBundleQty.Text) <= 0))
            {
                txtBundleQty.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        //# Get Bundle Items
        private void GetBundleItems()
        {
            //Get Recipe Data
            string recipeSize = selectedRecipeItem[2].ToString();
            // Lists the selected recipe's visible bundles, newest first. Codes are created as MAX
            // + 1, so a descending code order is also creation order.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT BUNDLE_CODE");
            sbQuery.AppendLine("     , BUNDLE_DATE");
            sbQuery.AppendLine("     , RECIPE_CODE");
            sbQuery.AppendLine("     , QTY_BUNDLED");            
            sbQuery.AppendLine("     , NOTE");            
            sbQuery.AppendLine("     , REG_EMPCODE");            
            sbQuery.AppendLine("  FROM BUNDLE");
            // Rows with HIDE = 1 are excluded from the list.
            sbQuery.AppendLine(string.Format("  WHERE HIDE <> 1 AND RECIPE_CODE = '{0}'", EscapeSqlText(selectedRecipeItem[0])));
            sbQuery.AppendLine("  ORDER BY BUNDLE_CODE desc");


            DataTable dt = new DataTable();
            DBManager m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (!m_dbMgr.SelectQuery(sbQuery.ToString(), dt))
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
            else
            {
                // DrawBundleItems only appends rows, so callers clear grdBundles before calling
                // this method.
                DrawBundleItems(dt);
            }
        }

        //# Draw Bundle Items
        private void DrawBundleItems(DataTable dtResult)
        {
            // Column 0 gets the bundle date as a short date, and column 1 gets the bundled
            // quantity in the configured format.
            foreach(DataRow dr in dtResult.Rows)
            {
                C1.Win.C1FlexGrid.Row row = grdBundles.Rows.Add();
                row[0] = Convert.ToDateTime(dr["BUNDLE_DATE"]).ToString("d");
                row[1] = clsUtil.str2float(dr["QTY_BUNDLED"],false).ToString(m_strFormat);
                
                // The stored row keeps BUNDLE_CODE and QTY_BUNDLED for the click and delete
                // handlers.
                row.UserData = dr;
            }
        }
        
        //# Clear Grid Bundles
        private void ClearGridBundles()
        {
            //Remove Rows
            var keptRows = new ArrayList();

            // Rows are gathered first, because removing them while enumerating the grid's own Rows
            // collection would change that collection mid-loop.
            foreach (C1.Win.C1FlexGrid.Row r in this.grdBundles.Rows)
            {
                if (r.Index != 0) keptRows.Add(r);
            }

            foreach (var r in keptRows)
            {
                var tempRow = (C1.Win.C1FlexGrid.Row)r;
                // Index is read at removal time. After earlier removals it reflects the row's
                // current position, not its original one.
                this.grdBundles.Rows.Remove(tempRow.Index);
            }

        }


        //삭제버튼
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens without a selected bundle.
            if (this.grdBundles.Row < 0) return;

            // With row selection, RowSel is the selected row. Row 1 is the top data row, which is
            // the newest bundle given the descending order, so only that bundle can be deleted.
            // Any other row gets a message instead.
            if (this.grdBundles.RowSel == 1)
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.btnYesNo))
                {
                     
                    // The affirmative answer of the yes/no dialog is compared as DialogResult.OK.
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        DeleteBundle();                        
                        txtBundleQty.Text = "";
                        btnSave.Enabled = false;
                        btnDelete.Enabled = false;
                        this.grdMenuRecipe.Rows.Count = 1;
                        InitBundle();
                        
                    }
                }
            }
            else
            {
                clsUtil.TryShowMessageBox("", clsConfig.getmsg("8904"));
            }
            return;
        }

        //# Delete Bundle
        private void DeleteBundle()
        {
            //remove selected grid item from db
            if (this.grdBundles.Row == 0) return;
            
            // The selected row's BUNDLE data supplies the code and the quantity to reverse.
            DataRow dr = this.grdBundles.Rows[this.grdBundles.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            StringBuilder sbQueryAction = new StringBuilder();
            string bundleCode = dr["BUNDLE_CODE"].ToString();
            string recipeCode = selectedRecipeItem[0].ToString();
            // The quantity is negated for the history header. For example, QTY_BUNDLED 5 is
            // recorded as -5.
            string bundleQty = (float.Parse(dr["QTY_BUNDLED"].ToString())*-1).ToString();


            //register action history and revert back bundle items
            RevertBundleItems(sbQuery,bundleCode);

            // History detail rows come from the recipe grid as it is now shown. Each REQ QTY is
            // negated, so 6 is recorded as -6.
            foreach (C1.Win.C1FlexGrid.Row r in this.grdMenuRecipe.Rows)
            {
                if (r.Index != 0)
                {
                    dr = r.UserData as DataRow;

                    string itemCode = dr["ITEM_CODE"].ToString();
                    string itemSize = dr["ITEMSIZE"].ToString().Trim();
                    string qty = clsUtil.str2float(r["QTY"],false).ToString();
                    string reqQty = (clsUtil.str2float(r["REQ QTY"],false) * -1).ToString();
                    string unit = dr["UNIT"].ToString();
                    string cost = dr["COST"].ToString();
                    string indx = dr["INDX"].ToString().Trim();
                    string parX = dr["PAR_INDX"].ToString().Trim();

                    sbQueryAction.AppendLine();
                    sbQueryAction.AppendLine("INSERT INTO BUNDLE_HISTORY_D (ACTION_CODE, ITEM_CODE, ITEM_SIZE, QTY, REQ_QTY, UNIT, COST, INDX, PAR_INDX) VALUES ");
                    // @ACTION_CODE is not declared in this batch. This text only runs once
                    // RegisterBundleHAction prepends its declaration.
                    sbQueryAction.AppendLine("(@ACTION_CODE, '" + EscapeSqlText(itemCode) + "', '" + EscapeSqlText(itemSize) + "', '" + EscapeSqlText(qty) + "', '" + EscapeSqlText(reqQty) + "', '" + EscapeSqlText(unit) + "', '" + EscapeSqlText(cost) + "', '" + EscapeSqlText(indx) + "', '" + EscapeSqlText(parX) + "');");
                }
            }


            //remove inventory
            RevertInventory(sbQuery, bundleCode);

            //delete bundle
            sbQuery.AppendLine("DELETE FROM BUNDLE WHERE BUNDLE_CODE = '" + EscapeSqlText(bundleCode) + "';");
                        
            DBManager m_dbMgr;
            m_dbMgr = cGlobal.GetDBManager("COMMON");
            // The stock reversal and the BUNDLE delete run as one batch. The history is only
            // written when that batch succeeds.
            if (m_dbMgr.ExecuteQuery(sbQuery.ToString()))
            {
                // Action "3" is the value this form passes for a deletion. InsertBundle passes "1"
                // and UpdateBundle "2".
                RegisterBundleHAction("3", recipeCode, bundleQty, bundleCode, sbQueryAction);

                using (var msg = new F_BAS_MESSAGE("Delete Status", clsConfig.getmsg("5174")))
                {
                    msg.ShowDialog();
                }
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("Delete Status", clsConfig.getmsg("5175")))
                {
                    msg.ShowDialog();
                }
            }

            // The list is rebuilt from the database so the deleted bundle disappears. InitBundle
            // then reloads the recipe tree.
            ClearGridBundles();
            GetBundleItems();            

            InitBundle();
            grdBundles.Row = -1;
            return;
        }

        //# This will remove all bundle quantities from recipes from Inventory
        public static void RevertBundleItems(StringBuilder sbQueryAction,string bundleCode)
        {
            // Subtracts QTY_BUNDLED from IV rows whose ITEM_CODE equals the bundle's RECIPE_CODE,
            // which undoes the addition InsertBundle made to the finished item. It must come
            // before the DELETE FROM BUNDLE in the same batch, because it reads the quantity from
            // BUNDLE.
            sbQueryAction.AppendLine("UPDATE I");
            sbQueryAction.AppendLine("SET I.QTY = I.QTY - ISNULL(B.QTY_BUNDLED, 0)");
            sbQueryAction.AppendLine("FROM IV I");
            sbQueryAction.AppendLine("LEFT JOIN BUNDLE B ON B.RECIPE_CODE = I.ITEM_CODE");

            // With a blank code no WHERE is appended, so the update covers every IV row of the
            // join. Rows without a match subtract ISNULL(..., 0), which is 0.
            if (!string.IsNullOrWhiteSpace(bundleCode))
            {
                sbQueryAction.AppendLine(@" WHERE BUNDLE_CODE = '" + EscapeSqlText(bundleCode) + @"'  ");
            }
        }

        //# This will remove recipe quantities from Inventory
        public static void RevertInventory(StringBuilder sbQuery,string bundleCode)
        {
    		// Adds each component's stored REQ_QTY back to its IV stock, which undoes the
    		// deduction InsertBundle made.
    		sbQuery.AppendLine("UPDATE I");
    		sbQuery.AppendLine("SET I.QTY = I.QTY + ISNULL(B.REQ_QTY, 0)");
    		sbQuery.AppendLine("FROM IV I");
    		sbQuery.AppendLine("LEFT JOIN ITEM_BUNDLE B ON B.ITEM_CODE = I.ITEM_CODE");

            // The filter is appended directly after the ON line, so it becomes part of the join
            // condition. IV rows with no component in this bundle get NULL, which ISNULL turns
            // into 0, so their stock is unchanged.
            if (!string.IsNullOrWhiteSpace(bundleCode))
            {
                sbQuery.AppendLine(@"AND B.BUNDLE_CODE = '" + EscapeSqlText(bundleCode) + @"' ");
            }
        }

        //버튼시작시간
        private void btnFrom_Click(object sender, EventArgs e)
        {
        }

        //버튼종료시간
        private void btnTo_Click(object sender, EventArgs e)
        {
        }

        //버튼전기일자
        private void btnPostingDate_Click(object sender, EventArgs e)
        {
            // The initial value is parsed from the short-date text that InitData or the header
            // load put in the box.
            using (F_SEL_DATE sd = new F_SEL_DATE(Convert.ToDateTime(txtBundleDate.Text)))
            {
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    txtBundleDate.Text = sd.Result;
                }
            }
        }

        //버튼종료일자
        private void btnEndingDate_Click(object sender, EventArgs e)
        {
        }

        //버튼키보드
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard for touch input.
            clsConfig.RunOSK(clsConfig.OSKType.OnScreenKeyboard);
        }

        //버튼닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the opener that nothing is being returned.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //*****************//
        #endregion
        //*****************//

        //상품목록바
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the bundle list up by five rows per press; btnDown_MouseClick scrolls down
            // by the same step.
            grdBundles.TopRow = (grdBundles.TopRow - 5);
        }

        //하위목록바
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdBundles.TopRow = (grdBundles.TopRow + 5);
        }
        
        // select the recipe item to bundle
        private void pbbImgButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Configures the recipe picker for bundling, including loading sizes, before
                // showing it.
                using (F_SET_RECIPE_ITEM recipe = new F_SET_RECIPE_ITEM())
                {
                    recipe.CurrenSaveLanguageID = "1125";
                    recipe.LoadWithSizes = true;
                    recipe.ComingFromBundleBuilder = true;
                    if (recipe.ShowDialog() == DialogResult.OK)
                    {
                        // The returned row supplies the code, name and size used by every later
                        // query.
                        selectedRecipeItem = recipe.GetSelectedRecipeItem();
                        if (selectedRecipeItem != null)
                        {
                            // add to grid                            
                            InitBundle();
                        }
                    }
                    else if (recipe.DialogResult == DialogResult.Cancel)
                    {
                        recipe.Close();
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Central refresh after the selection changes. It redraws the recipe's bundle list and
        /// component tree, then resets the input fields for a new bundle.
        /// </summary>
        private void InitBundle()
        {
            if (selectedRecipeItem == null)
            {
                // With no recipe selected, only the bundle list and item name are cleared.
                grdBundles.Rows.Count = 1;
                txtInventoryItem.Text = "";
                return;
            }
            
            txtInventoryItem.Text = selectedRecipeItem[1].ToString();

            // Both grids are emptied first, because GetBundleItems and the tree drawing add rows
            // rather than replacing them.
            RemoveAllRecipes();
            ClearGridBundles();
            GetBundleItems();

            LoadItemRecipeData(selectedRecipeItem[0].ToString());

            getRecipeChildItems();                        

            // Recalculation runs once with whatever quantity is still in the box. Clearing the box
            // two lines below fires it again, so REQ QTY finally equals QTY times 1. For example,
            // QTY 2.5 shows REQ QTY 2.5.
            txtBundleQty_TextChanged(null, null);
            grdBundles.Row = -1;
            txtBundleQty.Text = "";
            txtNote.Text = "";
            txtBundleDate.Text = DateTime.Now.ToString("d");
            // A freshly loaded recipe is ready for a new bundle, so Save is enabled.
            btnSave.Enabled = true;
        }

        private void getRecipeChildItems()
        {            
            string recipeSize = "";
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.RECIPE_CODE");
            sbQuery.AppendLine("     , A.ITEM_CODE");
            sbQuery.AppendLine("     , A.ItemSize");
            sbQuery.AppendLine("     , B.NAME1");
            sbQuery.AppendLine("     , A.QTY");
            sbQuery.AppendLine("     , A.IVCONVERT");
            sbQuery.AppendLine("     , A.NOTE");
            sbQuery.AppendLine("     , A.INDX");
            sbQuery.AppendLine("     , A.PAR_INDX");
            sbQuery.AppendLine("  FROM ITEM_RECIPE A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B");
            sbQuery.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            sbQuery.AppendLine(string.Format(" WHERE RECIPE_CODE = '{0}' AND ItemSize='{1}'", EscapeSqlText(selectedRecipeItem[0]), EscapeSqlText(recipeSize)));
            sbQuery.AppendLine("ORDER BY A.PAR_INDX, A.INDX ASC");

            DataTable dt = new DataTable();
            DBManager m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (!m_dbMgr.SelectQuery(sbQuery.ToString(), dt))
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
        }


        private void LoadItemRecipeData(string itemCode)
        {
            //Get Recipe Data
            string recipeSize = selectedRecipeItem[2].ToString();
            // Loads the recipe's components for the selected size. Sorting by PAR_INDX puts rows
            // without a parent first, so parent rows are already in the grid when AddRecipeToList
            // looks for them.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.RECIPE_CODE");
            sbQuery.AppendLine("     , A.ITEM_CODE");
            sbQuery.AppendLine("     , A.ItemSize");
            sbQuery.AppendLine("     , B.NAME1");
            sbQuery.AppendLine("     , A.QTY");
            sbQuery.AppendLine("     , A.IVCONVERT");
            sbQuery.AppendLine("     , A.UNIT");
            sbQuery.AppendLine("     , A.COST");
            sbQuery.AppendLine("     , A.NOTE");
            sbQuery.AppendLine("     , A.INDX");
            sbQuery.AppendLine("     , A.PAR_INDX");            
            sbQuery.AppendLine("  FROM ITEM_RECIPE A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B");
            sbQuery.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            sbQuery.AppendLine(string.Format(" WHERE RECIPE_CODE = '{0}' AND ItemSize='{1}'", EscapeSqlText(itemCode), EscapeSqlText(recipeSize)));
            sbQuery.AppendLine("ORDER BY A.PAR_INDX, A.INDX ASC");


            DataTable dt = new DataTable();
            DBManager m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (m_dbMgr.SelectQuery(sbQuery.ToString(), dt))
            {
                DrawSelectedItemRecipe(dt);
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void LoadItemBundleData(string bundleCode)
        {

            // Filters the stored components by the selected recipe's size, so a recipe must still
            // be selected when a bundle row is clicked.
            string recipeSize = selectedRecipeItem[2].ToString();
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT ");
            sbQuery.AppendLine("	  A.ITEM_CODE");
            // The alias gives this query the same ItemSize name as the recipe query. DataRow
            // column lookup ignores case, so later reads of "ITEMSIZE" work for both sources.
            sbQuery.AppendLine("     , A.ITEM_SIZE AS 'ItemSize'");
            sbQuery.AppendLine("     , C.NAME1");
            // This source has REQ_QTY but no IVCONVERT, so AddRecipeToList takes its
            // stored-quantity branch.
            sbQuery.AppendLine("     , A.REQ_QTY");
            sbQuery.AppendLine("     , A.UNIT");
            sbQuery.AppendLine("     , A.COST");
            sbQuery.AppendLine("     , A.INDX");
            sbQuery.AppendLine("     , A.PAR_INDX");
            sbQuery.AppendLine("     , A.QTY");
            sbQuery.AppendLine("  FROM ITEM_BUNDLE A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM C");
            sbQuery.AppendLine("  ON A.ITEM_CODE = C.ITEM_CODE");
            sbQuery.AppendLine(string.Format("WHERE A.BUNDLE_CODE = '{0}' AND ITEM_SIZE='{1}'", EscapeSqlText(bundleCode), EscapeSqlText(recipeSize)));
            sbQuery.AppendLine("ORDER BY A.PAR_INDX, A.INDX ASC");

            DataTable dt = new DataTable();
            DBManager m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (m_dbMgr.SelectQuery(sbQuery.ToString(), dt))
            {
                DrawSelectedItemRecipe(dt);
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void LoadItemBundleHeaderData(string bundleCode)
        {
            StringBuilder sbQuery = new StringBuilder();
            // CAST to INT makes the quantity a whole number, which is the form ValidateCheck's
            // Int32.Parse accepts.
            sbQuery.AppendLine("SELECT BUNDLE_CODE, RECIPE_CODE, BUNDLE_DATE, CAST(QTY_BUNDLED AS INT) AS 'QTY_BUNDLED', NOTE, REG_DATE, REG_EMPCODE, HIDE FROM BUNDLE");
            sbQuery.AppendLine(string.Format("WHERE BUNDLE_CODE = '{0}'", EscapeSqlText(bundleCode)));

            DataTable dt = new DataTable();
            DBManager m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (m_dbMgr.SelectQuery(sbQuery.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    // BUNDLE_CODE identifies one bundle, so only the first row is used.
                    DataRow dr = dt.Select()[0];
                    txtBundleDate.Text = Convert.ToDateTime(dr["BUNDLE_DATE"]).ToString("d");
                    // Setting the text fires txtBundleQty_TextChanged, which recomputes REQ QTY
                    // for the components drawn just before.
                    txtBundleQty.Text = dr["QTY_BUNDLED"].ToString();
                    txtNote.Text = dr["NOTE"].ToString();
                }
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void DrawSelectedItemRecipe(DataTable dtResult)
        {

            // clears the grid
            grdMenuRecipe.Rows.Count = 1;

            // adds the child items
            foreach (DataRow dr in dtResult.Rows)
            {
                // Rows with a blank PAR_INDX are added as top-level rows. The others are attached
                // under the row whose INDX matches their parsed parent number.
                if (String.IsNullOrEmpty(dr["PAR_INDX"].ToString().Trim()))
                {
                    AddRecipeToList(dr, 0);
                }
                else
                {
                    AddRecipeToList(dr, Int32.Parse(dr["PAR_INDX"].ToString()));
                }
            }

            // After all rows exist, every branch is collapsed and the tree column is resized to
            // match.
            collapseAllRows();
            DecreaseTreeColumnSize();
        }

        private void AddRecipeToList(DataRow recievedRow = null, int parentItem = 0)
        {
            DataRow dr = recievedRow;

            C1.Win.C1FlexGrid.Row row = grdMenuRecipe.Rows.Add();

            // Without an entered quantity the multiplier defaults to 1.
            string qty = (String.IsNullOrEmpty(txtBundleQty.Text)) ? "1" : txtBundleQty.Text;

            // set "tree" style, and set tree to the first column
            grdMenuRecipe.Tree.Style = TreeStyleFlags.SimpleLeaf;

            // Uses a column named TREE for the tree lines if the grid has one, otherwise column 0.
            int treeIndex = grdMenuRecipe.Cols.IndexOf("TREE");
            grdMenuRecipe.Tree.Column = treeIndex >= 0 ? treeIndex : 0;


            // initialize grid header captions for columns
            MenuUtil.InitGridHeaderColumnsCaption(grdMenuRecipe);

            ArrayList arrIndex = new ArrayList();

            string ivConvert = string.Empty;
            string reqQty = string.Empty;

            // set editable values on the new row
            if (dr.Table.Columns.Contains("IVCONVERT"))
            {
                // Recipe source. The required quantity is IVCONVERT times the bundle quantity, for
                // example 0.5 × 4 = 2. If either is zero, the required cell is left empty.
                ivConvert = String.IsNullOrEmpty(dr["IVCONVERT"].ToString()) ? "0" : dr["IVCONVERT"].ToString();
                if (clsUtil.str2float(qty, false) != 0 && clsUtil.str2float(ivConvert, false) != 0)
                {
                    double dReqQty = clsUtil.str2float(ivConvert, false) * clsUtil.str2float(qty, false);
                    reqQty = dReqQty.ToString();

                }                
            }
            else if (dr.Table.Columns.Contains("REQ_QTY"))
            {                
                // Stored-bundle source. The saved REQ_QTY is shown as is, and the saved per-unit
                // QTY fills the same cell as IVCONVERT would.
                reqQty = String.IsNullOrEmpty(dr["REQ_QTY"].ToString()) ? "0" : dr["REQ_QTY"].ToString();
                ivConvert = String.IsNullOrEmpty(dr["QTY"].ToString()) ? "0" : dr["QTY"].ToString();
            }
            else
            {
                ivConvert = "0";

            }

            string note;
            if (dr.Table.Columns.Contains("NOTE"))
            {
                note = String.IsNullOrEmpty(dr["NOTE"].ToString()) ? "" : dr["NOTE"].ToString();
            }
            else
            {
                note = "";
            }

            // Column 1 is the item name, column 2 the per-unit quantity and column 3 the required
            // quantity.
            row[1] = dr["NAME1"].ToString();            
            row[2] = ivConvert;
            row[3] = reqQty;

            arrIndex = new ArrayList();
            string index = dr.Table.Columns.Contains("INDX") ?
                            (!String.IsNullOrEmpty(dr["INDX"].ToString()) ?
                            dr["INDX"].ToString() : (row.Index).ToString()) : (row.Index).ToString();

            arrIndex.Add(index);
            arrIndex.Add(dr["ITEM_CODE"].ToString());

            //**********************//
            row.UserData = dr;
            //**********************//

            // create new Node
            row.IsNode = true;
            // Every row starts as a collapsed top-level node. The parent search below may move it
            // under another row.
            row.Node.Level = 0;
            row.Node.Expanded = false;

            // if add childs
            ArrayList arrRow = new ArrayList();
            // Rows are copied to a list, so the loop below does not enumerate the grid while Move
            // rearranges it.
            foreach (C1.Win.C1FlexGrid.Row tempRow in grdMenuRecipe.Rows)
            {
                arrRow.Add(tempRow);
            }

            if (recievedRow != null)
            {
                // find the parent row
                // add child row
                foreach (C1.Win.C1FlexGrid.Row tempRow in arrRow)
                {
                    if (tempRow.UserData != null)
                    {
                        DataRow recRow = tempRow.UserData as DataRow;
                        string tempPx_INDX = recRow["INDX"].ToString().Trim();
                        // Parent matching is by text. A row with PAR_INDX 3 attaches under the row
                        // whose trimmed INDX is "3" and gets that row's level plus one.
                        if (tempPx_INDX == parentItem.ToString().Trim())
                        {
                            row.Node.Level = (tempRow.Node.Level + 1);
                            row.Node.Move(NodeMoveEnum.ChildOf, tempRow.Node);

                            DecreaseTreeColumnSize();
                        }
                    }
                }
            }

            // Keeps a newly added top-level row and everything under it collapsed.
            collapseChildRows(row);

        }

        private void collapseAllRows()
        {
            // Starts from each top-level node; collapseChildren then recurses down the levels.
            foreach (C1.Win.C1FlexGrid.Row r in this.grdMenuRecipe.Rows)
            {
                if (r.IsNode && r.Node.Level == 0)      // the top level
                {
                    collapseChildren(r.Node);
                }
            }
        }
        private void collapseChildren(C1.Win.C1FlexGrid.Node node)
        {
            // Collapses this node, then recurses into every child node that has children of its
            // own, so the whole branch is closed.
            node.Collapsed = true;

            ArrayList arrRows = new ArrayList();
            grdMenuRecipe.GetChild(node, true, arrRows);

            foreach (Node nd in arrRows)
            {
                if (nd.Children != 0)
                {
                    collapseChildren(nd);
                }
            }
        }

        private void collapseChildRows(C1.Win.C1FlexGrid.Row parentRow)
        {
            // Only acts when parentRow is a top-level node. For a child row the filter matches
            // nothing.
            var topItems = this.grdMenuRecipe.Rows.OfType<Row>().Where(m => { return m.IsNode && m.Node.Level == 0 && m == parentRow; });

            foreach (C1.Win.C1FlexGrid.Row r in topItems)
            {
                ArrayList arrRows = new ArrayList();
                grdMenuRecipe.GetChild(r.Node, true, arrRows);

                foreach (Node nd in arrRows)
                {
                    nd.Expanded = false;
                }

                r.Node.Expanded = false;
            }
        }

        private void DecreaseTreeColumnSize()
        {
            int maxExpandedTreeLevel = 0;

            // Only expanded nodes that have children affect the width. Skip(1) leaves out the
            // header row.
            var topCollapsedItems = this.grdMenuRecipe.Rows.OfType<Row>().Skip(1).Where(m => { return m.IsNode && m.Node.Expanded && m.Node.Children > 0; });


            // find the maximum level of tree elements
            foreach (C1.Win.C1FlexGrid.Row r in topCollapsedItems)
            {
                ArrayList arrRows = new ArrayList();
                grdMenuRecipe.GetChild(r.Node, true, arrRows);

                // A top-level node, level 0, does not raise the maximum here. An expanded node at
                // level 1 sets it to 2.
                if (r.Node.Level > maxExpandedTreeLevel) maxExpandedTreeLevel = r.Node.Level + 1;

                foreach (Node nd in arrRows)
                {
                    if (nd.Expanded)
                    {
                        // A deeper expanded descendant raises the maximum to its own level, for
                        // example 3.
                        if (nd.Children != 0 && nd.Level > maxExpandedTreeLevel)
                            maxExpandedTreeLevel = nd.Level;
                    }
                }
            }

            // The width grows with depth. A maximum of 2 gives three times the original width, and
            // 0 restores the original width.
            if (maxExpandedTreeLevel != 0)
                grdMenuRecipe.Cols[0].Width = (maxExpandedTreeLevel + 1) * originalTreeColWidth; // multiply tree size by level
            else
                grdMenuRecipe.Cols[0].Width = originalTreeColWidth;
        }

        /// <summary>
        /// Keeps only the toggled row selected, then applies checkCollapse to its node, which
        /// handles both the collapsed and the expanded state.
        /// </summary>
        private void grdMenuRecipe_AfterCollapse(object sender, RowColEventArgs e)
        {

            // remove selection of all rows
            foreach (C1.Win.C1FlexGrid.Row r in this.grdMenuRecipe.Rows)
            {
                r.Selected = false;
            }

            // select the collapsed row
            this.grdMenuRecipe.Rows[e.Row].Selected = true;

            checkCollapse(this.grdMenuRecipe.Rows[e.Row].Node);
        }

        private void grdMenuRecipe_MouseUp(object sender, MouseEventArgs e)
        {

            // Recalculates the tree column width after a click that may have opened or closed a
            // node.
            if (this.grdMenuRecipe.Row < 0) return;

            C1.Win.C1FlexGrid.Row row = this.grdMenuRecipe.Rows[this.grdMenuRecipe.Row];

            DecreaseTreeColumnSize();
        }

        private void grdMenuRecipe_MouseDown(object sender, MouseEventArgs e)
        {
            // remove selection of all rows
            foreach (C1.Win.C1FlexGrid.Row r in this.grdMenuRecipe.Rows)
            {
                // Clears the selection on all rows first.
                r.Selected = false;
            }

            // select the row that is being left click (ie. dragged)
            Row currentRow = sender as Row;

            if (currentRow == null) return;

            currentRow.Selected = true;
        }

        /// <summary>
        /// A collapsed node gets its whole branch collapsed, so reopening it shows its children
        /// closed. For an expanded node, collapsed children get their branches collapsed and
        /// expanded children are checked recursively.
        /// </summary>
        private void checkCollapse(C1.Win.C1FlexGrid.Node node)
        {
            ArrayList arrRows = new ArrayList();
            grdMenuRecipe.GetChild(node, true, arrRows);

            if (node.Collapsed)
            {
                collapseChildren(node);
            }
            else
            {
                foreach (Node nd in arrRows)
                {
                    if (nd.Children != 0)
                    {
                        if (nd.Collapsed)
                        {
                            collapseChildren(nd);
                        }
                        else
                        {
                            checkCollapse(nd);
                        }
                    }
                }
            }
        }

        #region Remove Recipe
        private void RemoveAllRecipes()
        {
            // Does nothing when the recipe grid has no current row.
            if (this.grdMenuRecipe.Row < 0) return;

            //Remove Rows
            var keptRows = new ArrayList();

            // Only top-level nodes are collected. Removing a node with RemoveNode also removes its
            // child rows.
            foreach (C1.Win.C1FlexGrid.Row r in this.grdMenuRecipe.Rows)
            {
                if (r.Index != 0 && r.Node.Level == 0)
                    keptRows.Add(r);
            }            

            foreach (var r in keptRows)
            {
                var tempRow = (C1.Win.C1FlexGrid.Row)r;

                if (tempRow.IsNode && tempRow != null && tempRow.Node != null)
                {
                    tempRow.Node.RemoveNode();
                }
            }

        }

        #endregion

        /// <summary>
        /// Recomputes REQ QTY for every data row as QTY times the entered quantity, for example
        /// 0.25 × 8 = 2. If the box is empty or not a number, the multiplier is 1.
        /// </summary>
        private void txtBundleQty_TextChanged(object sender, EventArgs e)
        {
            DataRow dr;
            float dReq;
            float bundleQty;
            foreach (C1.Win.C1FlexGrid.Row tempRow in grdMenuRecipe.Rows)
            {
                dr = tempRow.UserData as DataRow;
                if (!String.IsNullOrEmpty(tempRow["QTY"].ToString()) && tempRow.Index != 0 && float.TryParse(txtBundleQty.Text, out bundleQty))
                {
                    dReq = float.Parse(tempRow["QTY"].ToString()) * bundleQty;
                    tempRow["REQ QTY"] = (dReq);
                }
                else
                {
                    if (tempRow.Index != 0)
                    {
                        dReq = float.Parse(tempRow["QTY"].ToString()) * 1;
                        tempRow["REQ QTY"] = dReq;
                    }
                }
            }
        }

        //insert
        private bool InsertBundle()
        {
            DataRow dr;

            StringBuilder sbInsertBundle = new StringBuilder();
            StringBuilder sbInsertBundleDAction = new StringBuilder();
            string recipeCode = selectedRecipeItem[0].ToString();
            string dateBundled = txtBundleDate.Text;
            // An empty quantity is saved as 1, the same default AddRecipeToList uses.
            string bundleQty = (String.IsNullOrEmpty(txtBundleQty.Text)) ? "1" : txtBundleQty.Text;
            // The note is escaped here and sent as an N literal so non-ASCII text is kept.
            string note = txtNote.Text.Replace("'", "''");

            

            // New codes are MAX + 1. An empty table starts at 100001, because ISNULL supplies
            // 100000.
            sbInsertBundle.AppendLine("DECLARE @BUNDLE_CODE AS CHAR(6);");
            sbInsertBundle.AppendLine("SELECT @BUNDLE_CODE = ISNULL(MAX(BUNDLE_CODE), 100000) + 1 FROM BUNDLE;");
            sbInsertBundle.AppendLine("DECLARE @OLD_QTY AS decimal(18,5);");
            // The recipe item's stock before bundling, saved as PREVIOUS_QTY. It is 0 when the
            // item has no IV row.
            sbInsertBundle.AppendLine("SELECT @OLD_QTY = ISNULL((SELECT QTY FROM IV WHERE ITEM_CODE = '" + EscapeSqlText(recipeCode) + "'),0);");
            

            sbInsertBundle.AppendLine("INSERT INTO BUNDLE (BUNDLE_CODE, RECIPE_CODE, BUNDLE_DATE, PREVIOUS_QTY, QTY_BUNDLED, NOTE, REG_DATE, REG_EMPCODE, HIDE) VALUES ");
            sbInsertBundle.AppendLine("(@BUNDLE_CODE, '" + EscapeSqlText(recipeCode) + "', '" + EscapeSqlText(dateBundled) + "',  @OLD_QTY, '" + EscapeSqlText(bundleQty) + "', N'" + note + "', GETDATE(), '" + clsUtil.getempno() + "', '0');");
            // Creates a zero-stock IV row if the item has none, so the UPDATE that follows has a
            // row to change.
            sbInsertBundle.AppendLine("IF NOT EXISTS (SELECT * FROM IV WHERE ITEM_CODE = '" + EscapeSqlText(recipeCode) + "')");
            sbInsertBundle.AppendLine("BEGIN");
            sbInsertBundle.AppendLine("	INSERT INTO IV (ITEM_CODE, QTY, REG_DATE, REG_EMPCODE, BEGIN_REG_DATE) VALUES ('" + EscapeSqlText(recipeCode) + "', 0, GETDATE(), '" + clsUtil.getempno() + "', GETDATE())");
            sbInsertBundle.AppendLine("END");
            // The bundled quantity is added to the finished item's stock.
            sbInsertBundle.AppendLine("UPDATE IV SET QTY = QTY + '" + EscapeSqlText(bundleQty) + "' WHERE ITEM_CODE = '" + EscapeSqlText(recipeCode) + "'");



            foreach (C1.Win.C1FlexGrid.Row tempRow in grdMenuRecipe.Rows)
            {
                if (tempRow.Index != 0)
                {
                    dr = tempRow.UserData as DataRow;

                    string itemCode = dr["ITEM_CODE"].ToString();
                    string itemSize = dr["ITEMSIZE"].ToString().Trim();                    
                    string unit = dr["UNIT"].ToString();
                    string cost = dr["COST"].ToString();
                    string indx = dr["INDX"].ToString().Trim();
                    string parX = dr["PAR_INDX"].ToString().Trim();

                    double dDB;
                    double dGrid;
                    string qty;

                    // The required quantity is recomputed from QTY and the saved bundle quantity,
                    // not read from the REQ QTY cell. For example, QTY 0.5 with 10 bundles gives
                    // 5.
                    dDB = clsUtil.str2float(tempRow["QTY"], false);
                    qty = dDB.ToString();

                    dGrid = clsUtil.str2float(qty, false) * clsUtil.str2float(bundleQty, false);

                    string reqQty = dGrid.ToString();


                    sbInsertBundle.AppendLine();
                    sbInsertBundle.AppendLine("INSERT INTO ITEM_BUNDLE (BUNDLE_CODE, ITEM_CODE, ITEM_SIZE, QTY, REQ_QTY, UNIT, COST, INDX, PAR_INDX) VALUES ");
                    sbInsertBundle.AppendLine("(@BUNDLE_CODE, '" + EscapeSqlText(itemCode) + "', '" + EscapeSqlText(itemSize) + "', '" + EscapeSqlText(qty) + "', '" + EscapeSqlText(reqQty) + "', '" + EscapeSqlText(unit) + "', '" + EscapeSqlText(cost) + "', '" + EscapeSqlText(indx) + "', '" + EscapeSqlText(parX) + "');");

                    // History rows go to a separate builder, because @ACTION_CODE only exists in
                    // RegisterBundleHAction's batch.
                    sbInsertBundleDAction.AppendLine("INSERT INTO BUNDLE_HISTORY_D (ACTION_CODE, ITEM_CODE, ITEM_SIZE, QTY, REQ_QTY, UNIT, COST, INDX, PAR_INDX) VALUES ");
                    sbInsertBundleDAction.AppendLine("(@ACTION_CODE, '" + EscapeSqlText(itemCode) + "', '" + EscapeSqlText(itemSize) + "', '" + EscapeSqlText(qty) + "', '" + EscapeSqlText(reqQty) + "', '" + EscapeSqlText(unit) + "', '" + EscapeSqlText(cost) + "', '" + EscapeSqlText(indx) + "', '" + EscapeSqlText(parX) + "');");

                    // deduct availability from inventory
                    sbInsertBundle.AppendLine("IF NOT EXISTS (SELECT * FROM IV WHERE ITEM_CODE = '" + EscapeSqlText(itemCode) + "')");
                    sbInsertBundle.AppendLine("BEGIN");
                    sbInsertBundle.AppendLine("	INSERT INTO IV (ITEM_CODE, QTY, REG_DATE, REG_EMPCODE, BEGIN_REG_DATE) VALUES ('" + EscapeSqlText(itemCode) + "', 0, GETDATE(), '" + clsUtil.getempno() + "', GETDATE())");
                    sbInsertBundle.AppendLine("END");
                    // Each component's stock is reduced by its required quantity, after an IV row
                    // has been ensured in the same way as for the recipe item.
                    sbInsertBundle.AppendLine("UPDATE IV SET QTY = QTY - " + (reqQty) + " WHERE ITEM_CODE = '" + EscapeSqlText(itemCode) + "'");
                    
                }
            }

            DBManager m_dbMgr;
            m_dbMgr = cGlobal.GetDBManager("COMMON");
            // The bundle, its component rows and all stock changes run as one batch. History is
            // written only after it succeeds.
            if (m_dbMgr.ExecuteQuery(sbInsertBundle.ToString()))
            {
                // No bundle code is passed, so the history batch resolves it as the highest
                // BUNDLE_CODE. With MAX + 1 codes, that is the newest bundle.
                RegisterBundleHAction("1", recipeCode, bundleQty, null, sbInsertBundleDAction);


                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog();
                    // Appends the bundle list from the database. btnSave_MouseClick then calls
                    // InitBundle, which redraws it after clearing the selection.
                    GetBundleItems();
                    return true;
                }
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
                return false;
            }
        }

        private bool RegisterBundleHAction(string action, string recipeCode, string bundleQty, string bundleCode = null, StringBuilder sbQueryAction = null)
        {

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("DECLARE @ACTION_CODE AS CHAR(6);");
            // Action codes follow the same MAX + 1 scheme as bundle codes, starting at 100001.
            sbQuery.AppendLine("SELECT @ACTION_CODE = ISNULL(MAX(ACTION_CODE), 100000) + 1 FROM BUNDLE_HISTORY_H;");
            sbQuery.AppendLine();

            // Without a bundle code, the header takes the highest existing BUNDLE_CODE. Otherwise
            // the given code is written.
            if (string.IsNullOrEmpty(bundleCode))
            {
                sbQuery.AppendLine("DECLARE @BUNDLE_CODE AS CHAR(6);");
                sbQuery.AppendLine("SELECT @BUNDLE_CODE = MAX(BUNDLE_CODE) FROM BUNDLE;");
                sbQuery.AppendLine();
                sbQuery.AppendLine("INSERT INTO BUNDLE_HISTORY_H (ACTION_CODE, ACTION, ACTION_DATE, BUNDLE_CODE, RECIPE_CODE, QTY_BUNDLED, EMP_CODE) VALUES ");
                sbQuery.AppendLine("(@ACTION_CODE, '" + EscapeSqlText(action) + "', GETDATE(), @BUNDLE_CODE, '" + EscapeSqlText(recipeCode) + "', '" + EscapeSqlText(bundleQty) + "', '" + clsUtil.getempno() + "');");

            }
            else
            {
                sbQuery.AppendLine("INSERT INTO BUNDLE_HISTORY_H (ACTION_CODE, ACTION, ACTION_DATE, BUNDLE_CODE, RECIPE_CODE, QTY_BUNDLED, EMP_CODE) VALUES ");
                sbQuery.AppendLine("(@ACTION_CODE, '" + EscapeSqlText(action) + "', GETDATE(), '" + EscapeSqlText(bundleCode) + "', '" + EscapeSqlText(recipeCode) + "', '" + EscapeSqlText(bundleQty) + "', '" + clsUtil.getempno() + "');");
            }
            sbQuery.AppendLine();
            // Detail inserts are appended to the same batch so they can use the @ACTION_CODE
            // declared above.
            if (sbQueryAction != null)
            {
                sbQuery.AppendLine(sbQueryAction.ToString());
            }


            DBManager m_dbMgr;
            m_dbMgr = cGlobal.GetDBManager("COMMON");
            // A failure only shows a message. The bundle batch has already run separately and is
            // not reversed here.
            if (m_dbMgr.ExecuteQuery(sbQuery.ToString()))
            {
                return true;
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("8125")))
                {
                    msg.ShowDialog();
                }
                return false;
            }
        }

        private bool UpdateBundle()
        {
            // Needs a selected bundle row. That row's stored QTY_BUNDLED and code drive the
            // difference and the WHERE clauses.
            DataRow dr = this.grdBundles.Rows[this.grdBundles.Row].UserData as DataRow;
            DataRow tempDR;

            StringBuilder sbUpdateBundle = new StringBuilder();
            StringBuilder sbUpdateHistoryDetail = new StringBuilder();
            string recipeCode = selectedRecipeItem[0].ToString();
            string bundleCode = dr["BUNDLE_CODE"].ToString();
            string dateBundled = txtBundleDate.Text;
            string bundleQty = (String.IsNullOrEmpty(txtBundleQty.Text)) ? "1" : txtBundleQty.Text;
            string note = txtNote.Text.Replace("'", "''");
            // The history records the change in quantity. For example, a new 8 against a stored 5
            // is recorded as 3.
            string bundleQtyDif = (clsUtil.str2float(bundleQty, false) - (clsUtil.str2float(dr["QTY_BUNDLED"], false))).ToString();

            sbUpdateBundle.AppendLine("UPDATE BUNDLE SET BUNDLE_DATE = '" + EscapeSqlText(dateBundled) + "', QTY_BUNDLED = '" + EscapeSqlText(bundleQty) + "', NOTE = N'" + note + "' WHERE BUNDLE_CODE = '" + EscapeSqlText(bundleCode) + "'");
            foreach (C1.Win.C1FlexGrid.Row tempRow in grdMenuRecipe.Rows)
            {
                if (tempRow.Index != 0)
                {
                    tempDR = tempRow.UserData as DataRow;

                    string itemCode = tempDR["ITEM_CODE"].ToString();
                    string reqQty = clsUtil.str2float((tempRow["REQ QTY"]), false).ToString();
                    string indx = tempDR["INDX"].ToString().Trim();
                    string parX = tempDR["PAR_INDX"].ToString().Trim();
                    string qty = clsUtil.str2float(tempRow["REQ QTY"], false).ToString();

                    sbUpdateBundle.AppendLine();
                    // Each component row is matched by bundle, item, INDX and PAR_INDX, and its
                    // REQ_QTY is replaced with the grid value.
                    sbUpdateBundle.AppendLine("UPDATE ITEM_BUNDLE SET REQ_QTY = '" + EscapeSqlText(reqQty) + "' WHERE BUNDLE_CODE = '" + EscapeSqlText(bundleCode) + "' AND ITEM_CODE = '" + EscapeSqlText(itemCode) + "' AND INDX = '" + EscapeSqlText(indx) + "' AND PAR_INDX = '" + EscapeSqlText(parX) + "'");

                    // The detail records the change per component. For example, a grid REQ QTY of
                    // 6 against a stored REQ_QTY of 4 gives 2.
                    string reqQtyDif = (clsUtil.str2float(tempRow["REQ QTY"], false) - clsUtil.str2float(tempDR["REQ_QTY"], false)).ToString();

                    sbUpdateHistoryDetail.AppendLine();
                    sbUpdateHistoryDetail.AppendLine("INSERT INTO BUNDLE_HISTORY_D (ACTION_CODE, ITEM_CODE, ITEM_SIZE, QTY, REQ_QTY, UNIT, COST, INDX, PAR_INDX) VALUES ");
                    sbUpdateHistoryDetail.AppendLine("(@ACTION_CODE, '" + EscapeSqlText(itemCode) + "', '" + EscapeSqlText(tempDR["ITEMSIZE"].ToString().Trim()) + "', '" + EscapeSqlText(qty) + "', '" + EscapeSqlText(reqQtyDif) + "', '" + EscapeSqlText(tempDR["UNIT"].ToString().Trim()) + "', '" + EscapeSqlText(tempDR["COST"].ToString().Trim()) + "', '" + EscapeSqlText(indx) + "', '" + EscapeSqlText(parX) + "');");
                }

            }

            DBManager m_dbMgr;
            m_dbMgr = cGlobal.GetDBManager("COMMON");
            if (m_dbMgr.ExecuteQuery(sbUpdateBundle.ToString()))
            {

                // Action "2" marks an update, with the quantity difference in place of the full
                // quantity.
                RegisterBundleHAction("2", recipeCode, bundleQtyDif, bundleCode, sbUpdateHistoryDetail);

                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog();
                    GetBundleItems();

                    return true;
                }
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5215")))
                {
                    msg.ShowDialog();
                }
                return false;
            }
        }

        private void grdMenuRecipe_AfterEdit(object sender, RowColEventArgs e)
        {
        }
    }    
}
