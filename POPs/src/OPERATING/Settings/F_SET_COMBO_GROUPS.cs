/*
 * Shows combo group headers from ComboGroups_H in the left grid and the items of one group from
 * ComboGroups_D in the right grid, with text filters on both and buttons to add, edit, deactivate
 * or reactivate groups and to remove items. Each grid row keeps its source DataRow in UserData,
 * and the handlers read keys back from it. The grid clicked last writes a mode string into
 * btnDelete.Tag, and btnDelete_MouseClick chooses its SQL from that mode. After every change the
 * header list is reloaded, which also reloads the items of the first header row.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1FlexGrid;
using System.Linq;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMBO_GROUPS : POSForm
    {
        /// <summary>
        /// Loads the group list while the form is built, so a failed header query escapes the
        /// constructor; the catch only rethrows the same exception.
        /// </summary>
        public F_SET_COMBO_GROUPS()
        {
            InitializeComponent();

            try
            {
                LoadItemCategory();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every header row, active or not; when SelectQuery reports failure it throws an
        /// exception with an empty message instead of showing a dialog.
        /// </summary>
        private void LoadItemCategory()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT * FROM ComboGroups_H");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataSet rtnDS = new DataSet();

            if (dbManager.SelectQuery(strSQL.ToString(), rtnDS))
            {
                DrawItemCategory(rtnDS);
            }
            else
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Rows.Count = 1 keeps only the fixed header row before refilling. Inactive groups stay in
        /// the list but get the "Deleted" style, so they can later be reactivated.
        /// </summary>
        private void DrawItemCategory(DataSet dsResult)
        {
            DataTable dtResult = dsResult.Tables[0];
            grdItemCategory.Rows.Count = 1;

            for (int n = 0; n < dtResult.Rows.Count; n++)
            {
                Row row = grdItemCategory.Rows.Add();
                if (!dtResult.Rows[n]["Active"].ToString().ToBool())
                    row.Style = grdItemCategory.Styles["Deleted"];

                row[0] = dtResult.Rows[n]["GroupName"].ToString();
                row.UserData = dtResult.Rows[n];
            }

            // Afterwards it always loads the items of the first header row, whichever group was
            // selected before. With no headers, the item grid keeps its old rows.
            if(dtResult.Rows.Count>0)
                LoadItemList(dtResult.Rows[0]["GroupCode"].ToString());
        }

        /// <summary>
        /// Builds the item list of one group; a null code becomes an empty string, and single
        /// quotes are doubled, so O'Brien is sent as O''Brien. On query failure it shows a message
        /// dialog and leaves the grid as it was.
        /// </summary>
        private void LoadItemList(string categoryCode)
        {
            StringBuilder strSQL = new StringBuilder();
            // The ISNULL gives "item - size name" when a size name was joined; otherwise the
            // concatenation is NULL and the plain item name is used.
            strSQL.AppendLine("SELECT C.*,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,S.SizeCode FROM ComboGroups_D C");
            strSQL.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=C.ItemCode");
            strSQL.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.SizeCode = C.ItemSize AND S.Active=1");
            // A size name matches when BASH_CODE followed by BASD_CODE as text equals SizeCode,
            // e.g. BASH_CODE "SZ" and BASD_CODE 3 match SizeCode "SZ3".
            strSQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            strSQL.AppendLine("WHERE C.GroupCode='" + (categoryCode ?? string.Empty).Replace("'", "''") + "'");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable rtnDT = new DataTable();

            if (dbManager.SelectQuery(strSQL.ToString(), rtnDT))
            {
                DrawItemList(rtnDT);
            }
            else
            {
                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f2.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Refills the item grid from the query rows and formats each price column with
        /// PME_Common.PriceFormat after clsUtil.str2float.
        /// </summary>
        private void DrawItemList(DataTable dtResult)
        {
            string format = string.Empty;
            clsConfig.getformat("110", ref format);

            grdItem.Rows.Count = 1;
            grdItem.Cols[0].AllowEditing = false;

            for (int n = 0; n < dtResult.Rows.Count; n++)
            {
                string itemCode = dtResult.Rows[n]["ItemCode"].ToString();
                // SizeCode comes from the LEFT JOIN, so it is an empty string when no active size
                // row matched.
                string itemSize = dtResult.Rows[n]["SizeCode"].ToString();

                Row row = grdItem.Rows.Add();
                row["Menu"] = dtResult.Rows[n]["NAME1"].ToString();
                row["Price"] = clsUtil.str2float(dtResult.Rows[n]["AdditionalPrice"]).ToString(PME_Common.PriceFormat);
                row["DineIn"] = clsUtil.str2float(dtResult.Rows[n]["DineIn"]).ToString(PME_Common.PriceFormat);
                row["QServePrice"] = clsUtil.str2float(dtResult.Rows[n]["QServe"]).ToString(PME_Common.PriceFormat);
                row["Delivery"] = clsUtil.str2float(dtResult.Rows[n]["Delivery"]).ToString(PME_Common.PriceFormat);
                row["DriveThru"] = clsUtil.str2float(dtResult.Rows[n]["DriveThru"]).ToString(PME_Common.PriceFormat);
                // The DataRow is kept so btnDelete_MouseClick can read GroupCode, ItemCode and
                // SizeCode of the chosen line.
                row.UserData = dtResult.Rows[n];
            }
            grdItem.AutoSizeCols();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Switches the delete button to item mode whenever the item grid is clicked.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0) return;

            btnDelete.Tag = "Item";
            btnDelete.Text = clsConfig.getmsg(7418);
        }

        /// <summary>
        /// Loads the items of the chosen group, clears the item selection, and sets the delete mode
        /// from the group's Active flag: "Group" to deactivate it, "EnableGroup" to reactivate it.
        /// </summary>
        private void grdItemCategory_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdItemCategory.Row < 0) return;
            DataRow row = grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow;
            if (row == null) return;

            string categoryCode = row["GroupCode"].ToString();
            LoadItemList(categoryCode);
            grdItem.Row = -1;

            if (row["Active"].ToString().ToBool())
            {
                btnDelete.Tag = "Group";
                btnDelete.Text = clsConfig.getmsg(7419);
            }
            else
            {
                btnDelete.Tag = "EnableGroup";
                btnDelete.Text = clsConfig.getmsg(6135);
            }
        }

        /// <summary>
        /// Every data row is shown again first, so a shorter or cleared search brings back rows
        /// hidden by an earlier one. Matching is case-insensitive on column 0; "meal" keeps "Kids
        /// Meal" and hides "Drinks". Row 0 is skipped because it is the header.
        /// </summary>
        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            string searchValue = txtGroupName.Text.ToLower();

            foreach (Row row in grdItemCategory.Rows.OfType<Row>().Where(m => m.Index != 0))
                row.Visible = true;

            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                foreach (Row row in grdItemCategory.Rows.OfType<Row>().Where(m => m.Index != 0 && !m[0].ToString().ToLower().Contains(searchValue)))
                    row.Visible = false;
            }
        }

        /// <summary>
        /// Same filter as the group search, applied to column 0 of the item grid.
        /// </summary>
        private void txtMenuName_TextChanged(object sender, EventArgs e)
        {
            string searchValue = txtMenuName.Text.ToLower();

            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0))
                row.Visible = true;

            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m[0].ToString().ToLower().Contains(searchValue)))
                    row.Visible = false;
            }
        }

        /// <summary>
        /// The group list is reloaded only when the dialog returns OK.
        /// </summary>
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            using (var form = new F_SET_COMBO_GROUPS_NEW())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadItemCategory();
                }
            }
        }

        /// <summary>
        /// Opens the same dialog as for a new group but passes the selected GroupCode, and reloads
        /// only on OK.
        /// </summary>
        private void btnEditGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdItemCategory.Row < 0) return;

            DataRow row = (DataRow)grdItemCategory.Rows[grdItemCategory.Row].UserData;

            using (var form = new F_SET_COMBO_GROUPS_NEW(row["GroupCode"].ToString()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadItemCategory();
                }
            }
        }

        /// <summary>
        /// Builds one statement for the current delete mode, runs it, reloads the groups, clears
        /// the item selection and shows the success dialog.
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            StringBuilder strSQL = new StringBuilder();

            if (btnDelete.Tag?.ToString() == "Item")
            {
                // Row 0 is the grid header, so a row below 1 means no item line is selected.
                if (grdItem.Row < 1) return;
                var userData = (DataRow)grdItem.Rows[grdItem.Row].UserData;
                // Rows are matched on GroupCode, ItemCode and ItemSize, so only the item and size
                // in the group that holds this row are removed.
                var groupCode = userData["GroupCode"].ToString().Replace("'", "''");
                var itemCode = userData["ItemCode"].ToString().Replace("'", "''");
                var itemSize = userData["SizeCode"].ToString().Replace("'", "''");

                strSQL.AppendLine("DELETE FROM ComboGroups_D WHERE GroupCode='" + groupCode + "' AND ItemCode='" + itemCode + "' AND ItemSize='" + itemSize + "'");
            }
            else if (btnDelete.Tag?.ToString() == "Group")
            {
                // Groups are not removed; Active=0 only marks them, and they reappear with the
                // "Deleted" style on reload.
                var userData = (DataRow)grdItemCategory.Rows[grdItemCategory.Row].UserData;
                var groupCode = userData["GroupCode"].ToString().Replace("'", "''");

                strSQL.AppendLine("UPDATE ComboGroups_H SET Active=0 WHERE GroupCode='" + groupCode + "'");
            }
            else if (btnDelete.Tag?.ToString() == "EnableGroup")
            {
                var userData = (DataRow)grdItemCategory.Rows[grdItemCategory.Row].UserData;
                var groupCode = userData["GroupCode"].ToString().Replace("'", "''");

                strSQL.AppendLine("UPDATE ComboGroups_H SET Active=1 WHERE GroupCode='" + groupCode + "'");
            }

            clsDBProcess.DBExec(strSQL.ToString(), true, false);
            LoadItemCategory();
            grdItem.Row = -1;

            PME_Common.ShowSaveSucessfulDialog();
        }
    }
}
