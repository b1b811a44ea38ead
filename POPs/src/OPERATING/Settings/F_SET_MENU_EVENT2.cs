/*
 * Shows two tabs of categories, saleable ones on the Menu tab and inventory ones on the second,
 * then loads the chosen category's items into a checkbox grid. It passes the ticked items, with
 * their size codes, to the next pricing dialog. The constructor runs LoadItemCategory, which draws
 * both category grids and loads the first menu category through LoadItemList and DrawItemList.
 * Category clicks reload the item grid, while Select All, Deselect All and row clicks flip the
 * checkbox flag in column 0. After each change ToggleNext enables Save only while some row is
 * ticked. The Obsolete attribute is marked as an error, so any code that uses this class will not
 * build.
 */
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms; 
using System.Text;      
using ZENMETOR.Util;
using Models;    
using static Models.Order;
using RENRAVEL.CustomControl;
using C1.Win.C1FlexGrid;


namespace POPs.OPERATING.Settings
{
    [Obsolete("This is old way for Pricing Controls but now replaced and improved by name of Happy Hours", true)]
    public partial class F_SET_MENU_EVENT2 : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Static, so every instance shares it; it is replaced on each Save click and still holds
        /// the last selection after the dialog closes.
        /// </summary>
        public static List<ItemSize> ItemCodes = null;
        #region Init
        string m_strFormat = "";
        public F_SET_MENU_EVENT2()
        {
            m_strFormat = "";

            // Must run before LoadItemCategory, because the grids it fills are created here.
            InitializeComponent();

            // Fills the field through the ref argument with the format configured under key "110".
            clsConfig.getformat("110", ref this.m_strFormat);
            // The catch rethrows unchanged, so a failed category query escapes the constructor and
            // the form is never created.
            try
            {
                this.LoadItemCategory();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region *Load

        /// <summary>
        /// Sends one batch of two SELECTs, which come back as two tables in this order:
        /// CATEGORY_TYPE 'S' becomes Tables[0] for the Menu tab and 'I' becomes Tables[1] for the
        /// inventory tab. Swapping them would swap the tabs in DrawItemCategory.
        /// </summary>
        void LoadItemCategory()
        {
            // Category 리스트를 가져옴
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" SELECT 0 AS 'NO'");
            sbQuery.AppendLine("      , A.CATEGORY_CODE");
            sbQuery.AppendLine("      , A.CATEGORY_NAME");
            sbQuery.AppendLine("      , A.HIDE");
            sbQuery.AppendLine("      , A.CATEGORY_TYPE");
            // COUNT skips items whose SUBPROCESS is 'S' or 'C'. The matching HAVING clause drops
            // categories where that count is 0, so only categories with at least one such item are
            // listed.
            sbQuery.AppendLine("      , (SELECT COUNT(*) ");
            sbQuery.AppendLine("           FROM ITEM C ");
            sbQuery.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sbQuery.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            // Tests ITEMTYPE from the left-joined ITEM rows, so a category is kept only if it has
            // an item of type 0 or 2.
            sbQuery.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sbQuery.AppendLine("   AND A.CATEGORY_TYPE = 'S'");
            sbQuery.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("       , A.CATEGORY_NAME");
            sbQuery.AppendLine("       , A.HIDE");
            sbQuery.AppendLine("       , A.CATEGORY_TYPE");
            sbQuery.AppendLine("HAVING (SELECT COUNT(*) ");
            sbQuery.AppendLine("          FROM ITEM C ");
            sbQuery.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sbQuery.AppendLine("ORDER BY CATEGORY_NAME");
            sbQuery.AppendLine();
            sbQuery.AppendLine(" SELECT 0 AS 'NO'");
            sbQuery.AppendLine("      , A.CATEGORY_CODE");
            sbQuery.AppendLine("      , A.CATEGORY_NAME");
            sbQuery.AppendLine("      , A.HIDE");
            sbQuery.AppendLine("      , A.CATEGORY_TYPE");
            sbQuery.AppendLine("      , (SELECT COUNT(*) ");
            sbQuery.AppendLine("           FROM ITEM C ");
            sbQuery.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sbQuery.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            sbQuery.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sbQuery.AppendLine("   AND A.CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("       , A.CATEGORY_NAME");
            sbQuery.AppendLine("       , A.HIDE");
            sbQuery.AppendLine("       , A.CATEGORY_TYPE");
            sbQuery.AppendLine("HAVING (SELECT COUNT(*) ");
            sbQuery.AppendLine("          FROM ITEM C ");
            sbQuery.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sbQuery.AppendLine("ORDER BY CATEGORY_NAME");

            DBManager dbManagerCommon = cGlobal.GetDBManager("COMMON");
            DataSet dsResult = new DataSet();

            if (dbManagerCommon.SelectQuery(sbQuery.ToString(), dsResult))
            {
                this.DrawItemCategory(dsResult);
            }
            else
            {
                // Fails with an empty message; the constructor passes it on unchanged.
                throw new Exception("");
            }
        }

        void DrawItemCategory(DataSet dsResult)
        {
            // Item Category
            DataTable dtResult = dsResult.Tables[0];
            // Setting the count to 1 keeps only the header row, which clears rows from an earlier
            // load.
            grdItemCategory.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = grdItemCategory.Rows.Add();
                // The row number shown starts at 1, so source row i = 0 is shown as "1".
                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["CATEGORY_NAME"].ToString();
                // The click handlers read CATEGORY_CODE from the DataRow kept here.
                row.UserData = dtResult.Rows[i];
            }

            // Inventory
            DataTable dtResult2 = dsResult.Tables[1];
            grdInventory.Rows.Count = 1;
            for (int i = 0; i < dtResult2.Rows.Count; i++)
            {
                Row row = grdInventory.Rows.Add();
                row[0] = (i + 1).ToString();
                row[1] = dtResult2.Rows[i]["CATEGORY_NAME"].ToString();
                row.UserData = dtResult2.Rows[i];
            }

            // Only the first menu category is loaded at start; if there are none, the item grid
            // stays empty and Save stays disabled.
            if (dtResult.Rows.Count > 0)
                this.LoadItemList(dtResult.Rows[0]["CATEGORY_CODE"].ToString());
        }

        /// <summary>
        /// Fetches the visible items of one category. An item with active ITEM_SIZE rows comes back
        /// once per active size, named as the item name plus " - " plus the size name from BAS_D.
        /// Each price and the cost come from the size row when it has one, otherwise from the item.
        /// Items without sizes get a NULL SizeCode.
        /// </summary>
        void LoadItemList(string categoryCode)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT I.ITEM_CODE");
            sbQuery.AppendLine("     , I.CATEGORY_CODE");
            sbQuery.AppendLine("     , CASE WHEN MS.SizeCode IS NOT NULL THEN I.NAME1 + ' - ' + B.[NAME] ELSE I.NAME1 END AS NAME1");
            sbQuery.AppendLine("     , CASE WHEN MS.SizeCode IS NOT NULL THEN I.NAME2 + ' - ' + B.[NAME] ELSE I.NAME2 END AS NAME2");
            sbQuery.AppendLine("     , CASE WHEN MS.Price IS NOT NULL THEN MS.Price ELSE I.PRICE END AS PRICE");
            sbQuery.AppendLine("	 , CASE WHEN MS.DineIn IS NOT NULL THEN MS.DineIn ELSE I.DINEINPRICE END AS DINEINPRICE");
            sbQuery.AppendLine("	 , CASE WHEN MS.QServe IS NOT NULL THEN MS.QServe ELSE I.QSERVEPRICE END AS QSERVEPRICE");
            sbQuery.AppendLine("	 , CASE WHEN MS.Delivery IS NOT NULL THEN MS.Delivery ELSE I.DELIVERYPRICE END AS DELIVERYPRICE");
            sbQuery.AppendLine("	 , CASE WHEN MS.DriveThru IS NOT NULL THEN MS.DriveThru ELSE I.DRIVETHRUPRICE END AS DRIVETHRUPRICE");
            sbQuery.AppendLine("     , CASE WHEN MS.Cost IS NOT NULL THEN MS.Cost ELSE I.COST END AS COST");
            sbQuery.AppendLine("     , (SELECT COUNT(*) FROM ITEM_EVENT WHERE ITEM_CODE = I.ITEM_CODE), MS.SizeCode");
            sbQuery.AppendLine("FROM ITEM I");
            sbQuery.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.ItemCode=I.ITEM_CODE AND MS.Active=1");
            // A size is matched when BASH_CODE followed by BASD_CODE, written as text, equals
            // SizeCode.
            sbQuery.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=MS.SizeCode");
            // A null code becomes an empty string, and each single quote is doubled so the code
            // stays inside the SQL string literal.
            sbQuery.AppendLine("WHERE I.CATEGORY_CODE = '" + (categoryCode ?? string.Empty).Replace("'", "''") + "'");
            sbQuery.AppendLine("AND I.ITEMTYPE <> 1 ");
            sbQuery.AppendLine("AND I.SUBPROCESS <> 'S' AND I.SUBPROCESS <> 'C'");
            sbQuery.AppendLine("AND ISNULL(I.HIDE, '0') = '0'");
            sbQuery.AppendLine("ORDER BY I.NAME1");

            DBManager dbManagerCommon = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManagerCommon.SelectQuery(sbQuery.ToString(), dtResult))
            {
                this.DrawItemList(dtResult);
            }
            else
            {
                // On failure the item grid keeps its previous rows, and a message is shown from
                // the text configured under key "5638".
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    frm.ShowDialog();
                }
            }
        }

        void DrawItemList(DataTable dtResult)
        {
            string m_strFormat = string.Empty;
            ZENMETOR.Util.clsConfig.getformat("110", ref m_strFormat);
            
            // Clears every item row except the header, so ticks from the previous category are
            // lost on each reload.
            this.grdItem.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                string itemCode = dtResult.Rows[i]["ITEM_CODE"].ToString();
                string price = dtResult.Rows[i]["PRICE"].ToString();
                string priceName = DorteRel.Helper.Util.GetItemPrice(itemCode, ITEM_PRICE.Default);
                if (priceName == price)
                {
                    priceName = DorteRel.Helper.Util.GetItemPrice(itemCode, ITEM_PRICE.QuickServe);
                }
                if (priceName == price)
                {
                    priceName = DorteRel.Helper.Util.GetItemPrice(itemCode, ITEM_PRICE.Delivery);
                }
                if (priceName == price)
                {
                    priceName = DorteRel.Helper.Util.GetItemPrice(itemCode, ITEM_PRICE.DriveThru);
                }
                Row row = this.grdItem.Rows.Add();
                // Every row starts unticked, and the casts to bool in the click and save code rely
                // on column 0 always holding a bool.
                row[0] = false;
                row[1] = dtResult.Rows[i]["NAME1"].ToString();
                // Save reads ITEM_CODE and SizeCode from the DataRow kept here.
                row.UserData = dtResult.Rows[i];
            }
            // All rows are unticked at this point, so Save is disabled after every reload.
            this.ToggleNext();
        }
        #endregion

        #region ▩ 컨트롤 이벤트

        /// <summary>
        /// Builds a new list from the ticked rows, skipping the header at index 0. For an item
        /// without a size, the NULL SizeCode turns into an empty string. The next dialog is shown
        /// modally while this form stays open.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ItemCodes = new List<ItemSize>();
            foreach (Row row in this.grdItem.Rows.Cast<Row>().Where(m => m.Index > 0))
            {
                if ((bool)row[0])
                {
                    string code = (row.UserData as DataRow)["ITEM_CODE"].ToString();
                    string sizeCode = (row.UserData as DataRow)["SizeCode"].ToString();
                    ItemCodes.Add(new ItemSize() { ItemCode = code, SizeCode = sizeCode });
                }
            }

            using (F_SET_MENU_EVENT3 frm = new F_SET_MENU_EVENT3(ItemCodes))
            {
                frm.ShowDialog();
            }
        }

        private void grdItemCategory_Click(object sender, EventArgs e)
        {
            // Row is -1 when nothing is selected and 0 on the header; both are ignored.
            if (this.grdItemCategory.Row < 1) return;

            DataRow drItemCategory = grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow;
            string categoryCode = drItemCategory["CATEGORY_CODE"].ToString();
            this.LoadItemList(categoryCode);
            // Clears the item grid's current row after the reload.
            this.grdItem.Row = -1;       
            // Sets the item column caption to the text under key "1103"; the inventory handler
            // uses key "1024".
            grdItem.Cols[1].Caption = clsConfig.getmsg("1103");
        }

        private void grdInventory_Click(object sender, EventArgs e)
        {
            // Same guard as the menu tab: no selection or a header click does nothing.
            if (this.grdInventory.Row < 1) return;

            DataRow drItemCategory = grdInventory.Rows[grdInventory.Row].UserData as DataRow;
            string categoryCode = drItemCategory["CATEGORY_CODE"].ToString();
            this.LoadItemList(categoryCode);
            grdItem.Cols[1].Caption = clsConfig.getmsg("1024");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Starts at 1 so the header row is never set.
            for (int i = 1; i < this.grdItem.Rows.Count; i++)
            {
                this.grdItem.Rows[i][0] = true;
            }
            
            this.ToggleNext();
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            // Starts at 1 so the header row is left alone.
            for (int i = 1; i < this.grdItem.Rows.Count; i++)
                this.grdItem.Rows[i][0] = false;

            this.ToggleNext();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting Cancel before closing lets a caller that opened this form modally tell that
            // it was dismissed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }
        #endregion

        /// <summary>
        /// Flips the tick on the clicked row. Header clicks and an empty grid return before
        /// ToggleNext, so Save keeps its state.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            if (this.grdItem.Row < 1) return;

            if (this.grdItem.Rows.Count > 1)
            {
                if ((bool)this.grdItem.Rows[this.grdItem.Row][0])
                {
                    this.grdItem.Rows[this.grdItem.Row][0] = false;
                }
                else
                {
                    this.grdItem.Rows[this.grdItem.Row][0] = true;
                }
            }
            else
            {
                return;
            }

            this.ToggleNext();
        }

        /// <summary>
        /// SkipWhile drops only the leading header row, and Any stops at the first ticked row. For
        /// example, header, false, true gives true, so Save is enabled.
        /// </summary>
        private void ToggleNext()
        {
            this.btnNext.Enabled = this.grdItem.Rows.Cast<Row>()
                .SkipWhile(m => m.Index == 0).Any(m => (bool)m[0]); 
        }

        
    }
}
