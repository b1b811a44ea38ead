/*
 * Manages which weight options are attached to the current item and in what order. LoadWeights
 * fills dtWeights with each non-hidden 'MW' entry of BAS_D paired with every item and left-joined
 * to ITEM_Weight. LoadItemWeights filters that table to ItemCode and the chosen inventory unit,
 * and fills grdWeight with one row per weight, keeping the source DataRow in UserData. The user
 * ticks column 0 and reorders rows with the move buttons. InsertMenuWeights then turns the grid
 * into a SQL batch in which grid order decides SortCode. Two other handlers hide categories or
 * items in bulk and reload the whole form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System.Text;
using DorteRel.Helper;
using DorteRel.Repositories;
using System.Linq;
using System.Drawing.Printing;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        /// <summary>
        /// When an item is loaded, the grid is saved before the picker opens, because the reloads
        /// afterwards rebuild the grid from the database and would otherwise drop unsaved ticks and
        /// ordering.
        /// </summary>
        private void btnNewWeight_Click(object sender, EventArgs e)
        {
            try
            {
                grdWeight.Focus();

                if (!string.IsNullOrEmpty(ItemCode))
                {
                    string query = InsertMenuWeights(ItemCode);
                    // A nonzero result from DBExec is treated as failure: the error dialog is
                    // shown and the picker is not opened.
                    if (clsDBProcess.DBExec(query) != 0)
                    {
                        PME_Common.ShowDataProcessErrorDialog();
                        return;
                    }
                }

                // Both loads run after the dialog closes whatever its result, so weights created
                // in the picker appear in the grid.
                using (F_SEL_WEIGHT form = new F_SEL_WEIGHT(new string[] { "btnSelect" }))
                {
                    form.ShowDialog();
                    LoadWeights();
                    LoadItemWeights();
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error in Saving Menu Weights", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }
        /// <summary>
        /// Runs the SortCode reset and the delete at once, and returns the insert/update batch for
        /// the caller to execute. So by the time the batch runs, every remaining row for the item
        /// already has a NULL SortCode.
        /// </summary>
        private string InsertMenuWeights(string itemCode, string tmCode = null)
        {
            string query = string.Empty;
            // An itemCode containing '@' is treated as an SQL variable, so a DECLARE is prefixed
            // to each statement run here; each call to DBExec is executed separately.
            if (itemCode.Contains("@"))
            {
                query = "DECLARE " + itemCode + " varchar(10);";
            }

            // Setting SortCode is NULL to avoid Primary Key issue
            // When replacing multiple rows (1,2,3,4 to 5,1,2,3), Temporary 'Same' integer value of SortCode cause PK issue
            clsDBProcess.DBExec(query + "UPDATE ITEM_WEIGHT SET SortCode=NULL WHERE ItemCode=" + itemCode);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @WeightSortCode int;");

            //Delete existing selected Weights
            clsDBProcess.DBExec(query +
                string.Format("DELETE FROM ITEM_WEIGHT WHERE ItemCode={0} AND WeightCode!='{1}'", itemCode, cboInventoryUnit.SelectedValue));

            // Evaluated after the delete above. It is true only when a tmCode is given and the
            // item then has no weights, and only then is TM_CODE written by both the insert and
            // the update.
            bool isNewTM = !string.IsNullOrEmpty(tmCode) && !ItemRepository.HasWeights(itemCode);

            //Insert New Weights
            for (int i = 1; i < grdWeight.Rows.Count; i++)
            {
                Row row = grdWeight.Rows[i];
                string weightCode = (row.UserData as DataRow)["WeightCode"].ToString();
                string unitCode = (row.UserData as DataRow)["UnitCode"].ToString();

                // The next sort position is computed when the batch runs, as the highest active
                // SortCode plus one. Ticked rows are therefore numbered in grid order. Example:
                // ticked, unticked, ticked, ticked gives 1, NULL, 2, 3, because unticked rows are
                // stored with Active '0' and MAX ignores their NULL.
                sb.AppendLine("SELECT @WeightSortCode = ISNULL(MAX(SortCode),0)+1 FROM ITEM_WEIGHT WHERE ItemCode=" + itemCode + " AND Active='1'");
                sb.AppendLine();

                double qtyConsume = clsUtil.str2float(row["QtyConsume"]);
                // Column 0 is the checkbox cell; its boolean text "True" maps to Active '1'.
                string selected = (row[0].ToString().ToLower() == "true") ? "1" : "0";
                // Unticked rows get no sort position. Any quotes from Util.GetValueOrNULL are
                // removed so that the sort value is emitted unquoted.
                string sortCode = (selected == "1") ? "@WeightSortCode" : null;

                sb.AppendLine("IF NOT EXISTS (SELECT WeightCode FROM ITEM_WEIGHT WHERE ItemCode=" + itemCode + " AND WeightCode='" + weightCode + "')");
                sb.AppendLine("BEGIN");
                sb.AppendLine("INSERT INTO ITEM_WEIGHT(");
                sb.AppendLine("WeightCode, ItemCode, SortCode, Active, ConsumeQty");
                if (isNewTM)
                {
                    sb.AppendLine(", TM_CODE");
                }
                sb.AppendLine(")");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                // The placeholders are out of numeric order to follow the column list: {4} is
                // SortCode, {2} is Active and {3} is ConsumeQty.
                sb.AppendLine(string.Format("'{0}', {1}, {4}, '{2}', '{3}'",
                                                    weightCode,
                                                    itemCode,
                                                    selected,
                                                    qtyConsume,
                                                    Util.GetValueOrNULL(sortCode).Replace("'", "")
                                          ));
                if (isNewTM)
                {
                    sb.AppendLine(", '" + tmCode + "'");
                }
                sb.AppendLine(")");
                sb.AppendLine("END");
                // When the link already exists, its Active, SortCode and ConsumeQty are
                // overwritten with the grid values instead.
                sb.AppendLine("ELSE");
                sb.AppendLine("UPDATE ITEM_WEIGHT");
                sb.AppendLine(string.Format("SET Active='{0}',SortCode={1}, ConsumeQty='{2}'", selected, Util.GetValueOrNULL(sortCode).Replace("'", ""), qtyConsume));
                if (isNewTM)
                {
                    sb.AppendLine(", TM_CODE='" + tmCode + "'");
                }
                sb.AppendLine("WHERE WeightCode='" + weightCode + "' AND ItemCode=" + itemCode);
                sb.AppendLine();
            }

            return sb.ToString();
        }
        /// <summary>
        /// Loads rows for all items at once, so a change of item or unit only needs a filter.
        /// WeightCode is BASH_CODE joined to BASD_CODE, and Selected is 1 only when an ITEM_Weight
        /// link exists. ConsumeQty falls back to B.FILED4 when the item has no stored quantity.
        /// </summary>
        private void LoadWeights()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT BASH_CODE + CONVERT(varchar,BASD_CODE) WeightCode, B.FILED5 as UnitCode, B.NAME, I.ITEM_CODE");
            sb.AppendLine(" , CASE WHEN MW.WeightCode IS NULL THEN 0 ELSE 1 END AS Selected");
            sb.AppendLine(" , CASE WHEN MW.Active IS NULL THEN 0 ELSE MW.Active END AS Active");
            sb.AppendLine(" , ISNULL(MW.ConsumeQty,B.FILED4) AS ConsumeQty");
            sb.AppendLine(" , MW.SortCode");
            sb.AppendLine("FROM ITEM I");
            sb.AppendLine("CROSS JOIN BAS_D B ");
            sb.AppendLine("LEFT JOIN ITEM_Weight MW ON MW.WeightCode = B.BASH_CODE + CONVERT(varchar,BASD_CODE) and MW.ItemCode = I.ITEM_CODE ");
            sb.AppendLine("WHERE B.BASH_CODE='MW' AND B.HIDE='0'");

            clsDBProcess.DBSelect(sb.ToString(), dtWeights);
        }
        private void LoadItemWeights()
        {
            // Returns with the grid untouched when nothing is loaded or no item is set.
            if (dtWeights.Rows.Count == 0 || string.IsNullOrWhiteSpace(ItemCode)) { return; }

            // Keeps only the header row before refilling.
            grdWeight.Rows.Count = 1;

            // Active weights come first, ordered by SortCode, so the grid shows the saved order
            // that InsertMenuWeights will renumber.
            DataRow[] rows = dtWeights.Select(string.Format("ITEM_CODE = '{0}' AND UnitCode = '{1}'", ItemCode, this.cboInventoryUnit.SelectedValue), "Active DESC, SortCode");
            for (int i = 0; i < rows.Length; i++)
            {
                Row row = grdWeight.Rows.Add();
                DataRow dr = rows[i];
                string weightCode = dr["WeightCode"]?.ToString();
                string unitCode = dr["UnitCode"]?.ToString();
                string weightName = dr["Name"]?.ToString();
                string selected = dr["Selected"]?.ToString();
                string active = dr["Active"]?.ToString();
                double consumeQty = clsUtil.str2float(dr["ConsumeQty"]);
                // The first two characters of UnitCode are dropped before the number format for
                // the quantity is looked up.
                string unitFormat = Util.GetUnitFormat(unitCode.Substring(2)).ToString();
                // The tick reflects Active, not Selected, so a linked but inactive weight appears
                // unticked.
                row[0] = active == "1";
                row["Weight"] = weightName;
                row["QtyConsume"] = consumeQty.ToString(unitFormat);
                row.UserData = dr;
            }
        }
        /// <summary>
        /// Moves the current row up one place but never above index 1, so header row 0 stays in
        /// place. Example: row 4 goes to 3, while row 1 stays at 1.
        /// </summary>
        private void btnWeightMoveUp_Click(object sender, EventArgs e)
        {
            if (grdWeight.Row < 0) { return; }

            Row iSelected = grdWeight.Rows[grdWeight.Row];

            int newIndex = iSelected.Index > 1 ? iSelected.Index - 1 : 1;
            grdWeight.Rows.MoveRange(iSelected.Index, 1, newIndex);
        }
        /// <summary>
        /// Moves the current row down one place but never past the last row, Rows.Count - 1.
        /// </summary>
        private void btnWeightMoveDown_Click(object sender, EventArgs e)
        {
            if (grdWeight.Row < 0) { return; }

            Row iSelected = grdWeight.Rows[grdWeight.Row];

            int newIndex = iSelected.Index < grdWeight.Rows.Count - 1 ? iSelected.Index + 1 : (grdWeight.Rows.Count - 1);
            grdWeight.Rows.MoveRange(iSelected.Index, 1, newIndex);
        }
        /// <summary>
        /// Ticks every weight row, but only when grdCategory has at least one data row.
        /// </summary>
        private void btnWeightSelectAll_Click(object sender, EventArgs e)
        {
            if (grdCategory.Rows.Count > 1)
            {
                for (int i = 1; i < grdWeight.Rows.Count; i++)
                {
                    grdWeight.SetCellCheck(i, 0, CheckEnum.Checked);
                }
            }
        }
        /// <summary>
        /// Clears every weight tick, under the same grdCategory row condition as select-all.
        /// </summary>
        private void btnWeightUnSelectAll_Click(object sender, EventArgs e)
        {
            if (grdCategory.Rows.Count > 1)
            {
                for (int i = 1; i < grdWeight.Rows.Count; i++)
                {
                    grdWeight.SetCellCheck(i, 0, CheckEnum.Unchecked);
                }
            }
        }
        /// <summary>
        /// A click on the header cell of column 0 flips all ticks. selectAllWeights records the
        /// last bulk state: when it is false every row is ticked and the flag becomes true.
        /// </summary>
        private void grdWeight_MouseClick(object sender, MouseEventArgs e)
        {
            //To Select All option
            HitTestInfo hit = grdWeight.HitTest(e.X, e.Y);
            if (hit.Row == 0 && hit.Column == 0)
            {
                for (int i = 1; i < grdWeight.Rows.Count; i++)
                {
                    if (this.selectAllWeights)
                    {
                        grdWeight.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdWeight.SetCellCheck(i, 0, CheckEnum.Checked);
                    }
                }

                selectAllWeights = !selectAllWeights;
            }
        }

        /// <summary>
        /// A unit change reloads dtWeights and refilters the grid to weights of the new unit.
        /// </summary>
        private void cboInventoryUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadWeights();
            LoadItemWeights();
        }

        #region Function
        /// <summary>
        /// While LastActiveRcb is set and LastFocusedTextBox holds focus, each command key is sent
        /// to that text box as WM_KEYDOWN and reported as handled, so the form's own key processing
        /// does not act on it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.LastActiveRcb != null && this.LastFocusedTextBox != null)
            {
                if(this.LastFocusedTextBox.ContainsFocus)
                {
                    SendMessage(this.LastFocusedTextBox.Handle, WM_KEYDOWN, (System.IntPtr)keyData, System.IntPtr.Zero);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Function
        /// <summary>
        /// After confirmation, hides every 'S' category except codes 1000 and 9999 by setting HIDE
        /// rather than deleting rows, then reloads every list on the form.
        /// </summary>
        private void btnDeleteAllCategories_Click(object sender, EventArgs e)
        {
            if (!PME_Common.ShowYesNoDialog(7764)) return;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ITEM_CATEGORY SET HIDE=1 WHERE CATEGORY_TYPE='S' AND CATEGORY_CODE NOT IN ('1000', '9999')");
            if (clsDBProcess.DBExec(sb.ToString()) != 0)
            {
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }

            PME_Common.ShowDeleteSuccessDialog();
            LoadItemSizes();
            LoadItemWeights();
            LoadData();
            InitItemInfo();
            LoadSizes();
            LoadWeights();

            // Selects the first category and calls the selection handler directly, since setting
            // Row here is followed by an explicit call to refresh the dependent views.
            if (grdCategory.Rows.Count > 1)
            {
                grdCategory.Row = 1;
                grdCategory_SelChange(null, null);
            }
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Hides items of type 0 and 2 except codes 100000 and 999999, and deactivates every
        /// ITEM_SIZE row, in one batch. The reload steps match the category handler.
        /// </summary>
        private void btnDeleteAllItems_Click(object sender, EventArgs e)
        {
            if (!PME_Common.ShowYesNoDialog(7764)) return;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ITEM SET HIDE=1 WHERE ITEMTYPE IN (0,2) AND ITEM_CODE NOT IN ('100000', '999999')");
            sb.AppendLine("UPDATE ITEM_SIZE SET Active=0");
            if (clsDBProcess.DBExec(sb.ToString()) != 0)
            {
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }

            PME_Common.ShowDeleteSuccessDialog();
            LoadItemSizes();
            LoadItemWeights();
            LoadData();
            InitItemInfo();
            LoadSizes();
            LoadWeights();

            if (grdCategory.Rows.Count > 1)
            {
                grdCategory.Row = 1;
                grdCategory_SelChange(null, null);
            }
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
