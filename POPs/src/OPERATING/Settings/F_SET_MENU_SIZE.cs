/*
 * Edits the prices of up to eight size variants for one menu item. On load the visible categories
 * fill grdCategory. Picking a category fills grdItem, and picking an item rebuilds the eight slot
 * buttons from its ITEM_SIZE rows. Clicking a slot turns it green and shows its size in the side
 * panel; choosing a size in the F_SEL_SIZE picker or leaving a price field records an ItemSize for
 * the green slot in itemSizes. Save checks for duplicates, flushes the fields, inserts or updates
 * one ITEM_SIZE row per pending entry and reloads the items. dtSizes, itemSizes and the grids'
 * selected rows are shared between loading, editing and saving, so a save writes against the item
 * currently selected in grdItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using ZENMETOR.Util;
using POPs.UTIL;
using Models;
using DorteRel.Services;


namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Settings form for the size variants of one menu item. Eight fixed buttons, btnSize1 to
    /// btnSize8, stand for the size slots. The digit in each button's name is the SortCode written
    /// to ITEM_SIZE. The button whose BaseColor is Green is the slot being edited; lookups use
    /// SingleOrDefault, so more than one green button at a time would throw.
    /// </summary>
    public class F_SET_MENU_SIZE : POSForm
    {
        // The grid the page buttons scroll: the last one clicked.
        private enum Grid { Category, Item }

        /// <summary>
        /// Category rows from the single query at load; each row is also the UserData of its grid
        /// row, which LoadItems reads CATEGORY_CODE from.
        /// </summary>
        private DataTable dtCategories = new DataTable();
        private DataTable dtItems = new DataTable();
        /// <summary>
        /// The stored ITEM_SIZE rows of the current item, with the joined size name. StoredSizeCode
        /// and ValidateSizes compare pending entries against it, so it has to describe the item
        /// that is selected when Save is pressed.
        /// </summary>
        private DataTable dtSizes = new DataTable();
        /// <summary>
        /// Working set of sizes that the next save will write. It is emptied whenever another item
        /// is loaded. Entries are matched by SizeCode when replaced and by SortCode when looked up
        /// per slot.
        /// </summary>
        List<Models.ItemSize> itemSizes = new List<Models.ItemSize>();
        /// <summary>
        /// Holds a Grid value, either Category or Item. It records which list was clicked last, so
        /// the shared up and down buttons scroll that grid. It starts at 0 until either grid is
        /// clicked.
        /// </summary>
        private int grd = 0;
        private BackgroundWorker bWorker = new BackgroundWorker();
        private readonly object WorkerLock = new object();

        /// <summary>
        /// Format string for every price box, filled from configuration when the form loads.
        /// </summary>
        private string PriceFormat = "";

        private IContainer components = null;
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSGrid grdCategory;
        private POSGrid grdItem;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        private Panel pnlTopLine;
        private POSLabel label18;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private POSFlowLayoutPanel pnlButtonSizes;
        private POSLabel label10;
        private POSLabel label11;
        private POSLabel label8;
        private POSLabel label9;
        private POSLabel label6;
        private POSLabel label7;
        private POSLabel label2;
        private POSLabel label3;
        private POSLabel label4;
        private POSLabel label5;
        /// <summary>
        /// The four price boxes are parsed back with str2float in SizeInfo_Leave, so the text shown
        /// here is the value that gets saved.
        /// </summary>
        private POSMaskEdit txtPrice;
        private TextBox txtSize;
        private POSMaskEdit txtDelivery;
        private POSMaskEdit txtQServe;
        private POSMaskEdit txtDineIn;
        private POSPanel pnlSize;
        /// <summary>
        /// The slot lookups parse the trailing digit of these names into a SortCode, so renaming a
        /// button changes which slot it maps to.
        /// </summary>
        private PMenuCheckedButton btnSize1;
        private PMenuCheckedButton btnSize2;
        private PMenuCheckedButton btnSize3;
        private PMenuCheckedButton btnSize4;
        private PMenuCheckedButton btnSize5;
        private PMenuCheckedButton btnSize6;
        private PMenuCheckedButton btnSize7;
        private PMenuCheckedButton btnSize8;
        private POSLabel lblOldSize;

        public F_SET_MENU_SIZE()
        {
            InitializeComponent();
        }

        private void F_SET_MENU_SIZE_Load(object sender, EventArgs e)
        {
            // The format is read before any data loads so that later price displays use it.
            clsConfig.getformat("110", ref PriceFormat);
            LoadData();
        }

        /// <summary>
        /// Any exception while loading categories, items or sizes is only logged, so the form stays
        /// open with whatever grids were filled before the failure.
        /// </summary>
        private void LoadData()
        {
            try
            {
                LoadCategories();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error in Menu Size Form", Log4NetLogger.LogType.Fatal, ex);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. A null value
        /// becomes an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the SizeCode of the first stored row whose SortCode parses to sortCode, or null
        /// when the slot has none. For example, if slot 3 has a stored row, its code is returned
        /// and the save updates that row; for an empty slot 5 it returns null and the save inserts.
        /// </summary>
        private string StoredSizeCode(int sortCode)
        {
            var row = dtSizes.Rows.OfType<DataRow>().FirstOrDefault(m => m["SortCode"].ToString().str2int32() == sortCode);
            return row == null ? null : row["SizeCode"].ToString();
        }

        /// <summary>
        /// Rows are appended to grdCategory without clearing it. This runs only from LoadData at
        /// load time, so it runs once per form.
        /// </summary>
        private void LoadCategories()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.CATEGORY_CODE");
            sb.AppendLine("      ,A.CATEGORY_NAME");
            // The correlated subquery counts only visible items. The LEFT JOIN and GROUP BY keep
            // one row per category, including categories with no items.
            sb.AppendLine("      ,(SELECT COUNT(*) FROM ITEM C WHERE C.CATEGORY_CODE = A.CATEGORY_CODE AND C.HIDE = 0 ) AS CNT");
            sb.AppendLine(" FROM ITEM_CATEGORY A");
            sb.AppendLine(" LEFT OUTER JOIN ITEM B ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            // Hidden categories, code 9999 and any CATEGORY_TYPE other than S are left out of the
            // list.
            sb.AppendLine("WHERE A.HIDE = 0 AND A.CATEGORY_CODE <> '9999' ");
            sb.AppendLine("  AND A.CATEGORY_TYPE = 'S'");
            sb.AppendLine("GROUP BY A.CATEGORY_CODE");
            sb.AppendLine("      ,A.CATEGORY_NAME");
            sb.AppendLine("      ,A.HIDE");
            sb.AppendLine("      ,A.CATEGORY_TYPE");
            sb.AppendLine("      ,A.REG_EMPCODE");
            sb.AppendLine("      ,A.REG_DATE");
            sb.AppendLine(" ORDER BY CATEGORY_NAME");
            clsDBProcess.DBSelect(sb.ToString(), dtCategories);

            // With no categories, LoadItems never runs and both grids keep only their header rows.
            if (dtCategories.Rows.Count > 0)
            {
                for (int i = 0; i < dtCategories.Rows.Count; i++)
                {
                    Row r = grdCategory.Rows.Add();
                    r[0] = dtCategories.Rows[i]["CATEGORY_NAME"].ToString();
                    r[1] = dtCategories.Rows[i]["CNT"].ToString();
                    r.UserData = dtCategories.Rows[i];
                }

                // Row 0 is the grid's fixed header, so row 1 is the first category. Selecting it
                // loads the first category's items when the form opens.
                grdCategory.Row = 1;
                LoadItems();
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Text);
        }

        #region PMenu Button

        /// <summary>
        /// Grid.Category is 0, which is also grd's starting value, so both scroll buttons move the
        /// category grid until the item grid is clicked.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            switch (grd)
            {
                case (int)Grid.Category:
                    grdCategory.TopRow -= 5;
                    break;
                case (int)Grid.Item:
                    grdItem.TopRow -= 5;
                    break;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            switch (grd)
            {
                case (int)Grid.Category:
                    grdCategory.TopRow += 5;
                    break;
                case (int)Grid.Item:
                    grdItem.TopRow += 5;
                    break;
            }
        }
        #endregion

        #region Category Events
        private void grdCategory_Click(object sender, EventArgs e)
        {
            grd = (int)Grid.Category;
            // A negative Row means no row is selected; nothing loads, but grd has already switched
            // to the category grid.
            if (grdCategory.Row < 0) return;
            LoadItems();
        }
        /// <summary>
        /// Rebuilds the item list for the selected category and then loads the sizes of the
        /// selected item.
        /// </summary>
        private void LoadItems()
        {
            // Cutting the grid back to 1 row clears every item row but keeps the header. The new
            // rows are then added after it.
            grdItem.Rows.Count = 1;
            string CatCode = string.Empty;

            // The header row has no UserData, so CatCode stays empty and the query looks for an
            // empty category code.
            if (grdCategory.Rows[grdCategory.Row].UserData != null)
                CatCode = ((DataRow)grdCategory.Rows[grdCategory.Row].UserData)["CATEGORY_CODE"].ToString();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ITEM_CODE,CATEGORY_CODE,NAME1");
            sb.AppendLine("FROM ITEM");
            // Item 100000 is always left out of the list.
            sb.AppendLine("WHERE ITEM_CODE <> '100000' AND CATEGORY_CODE = '" + SqlText(CatCode) + "'");
            sb.AppendLine("ORDER BY NAME1");
            // If dtItems is a shared field that DBSelect appends to instead of refilling, rows
            // from the previous category would reappear here.
            clsDBProcess.DBSelect(sb.ToString(), dtItems);
            if (dtItems.Rows.Count > 0)
            {
                for (int i = 0; i < dtItems.Rows.Count; i++)
                {
                    Row r = grdItem.Rows.Add();
                    r[0] = dtItems.Rows[i]["NAME1"].ToString();
                    // The stored DataRow supplies ITEM_CODE to GetMenuSizes and UpdateMenuSizes.
                    r.UserData = dtItems.Rows[i];
                }
                // Sizes are loaded only when the category has items. If it has none, the size
                // buttons keep the previous item's state.
                GetMenuSizes();
            }

        }
        #endregion

        #region Item Events
        
        /// <summary>
        /// Makes the scroll buttons move the item grid from now on.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            grd = (int)Grid.Item;
            if (grdItem.Row < 0) return;
            GetMenuSizes();
        }

        /// <summary>
        /// Stored sizes go onto the buttons' Tag and into dtSizes, not into itemSizes, so a later
        /// save writes only the slots edited since this load. The ItemSize objects built here get
        /// no SortCode; SizeInfo_Leave assigns it from the green slot when one is edited.
        /// </summary>
        private void GetMenuSizes()
        {
            // The list and all eight buttons are cleared before the query. This keeps sizes from
            // one item from carrying over into the next.
            itemSizes = new List<Models.ItemSize>();
            ResetSizes();
            string ItemCode = string.Empty;
            // When the selected row is the header, ItemCode stays empty and no sizes match.
            if (grdItem.Rows[grdItem.Row].UserData != null)
                ItemCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["ITEM_CODE"].ToString();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT MS.*,B.NAME AS Size FROM ITEM_SIZE MS");
            // A size code is the BAS_D header code followed by the detail code as text.
            // ITEM_SIZE.SizeCode stores the two joined together.
            sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE + CONVERT(VARCHAR, B.BASD_CODE) = MS.SizeCode");
            sb.AppendLine("WHERE MS.ItemCode='" + SqlText(ItemCode) + "'");
            clsDBProcess.DBSelect(sb.ToString(), dtSizes);
            for (int i = 0; i < dtSizes.Rows.Count; i++)
            {
                string SortCode = dtSizes.Rows[i]["SortCode"].ToString();
                // Each stored SortCode picks the button with the same number. A row whose SortCode
                // has no matching button, for example 9, is skipped.
                var c = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.Name == "btnSize" + SortCode).SingleOrDefault();
                if (c != null)
                {
                    var size = new Models.ItemSize();
                    size.SizeCode = dtSizes.Rows[i]["SizeCode"].ToString();
                    size.Name = dtSizes.Rows[i]["Size"].ToString();
                    size.Price = dtSizes.Rows[i]["Price"].ToString().str2float();
                    size.DineIn = dtSizes.Rows[i]["DineIn"].ToString().str2float();
                    size.QServe = dtSizes.Rows[i]["QServe"].ToString().str2float();
                    size.Delivery = dtSizes.Rows[i]["Delivery"].ToString().str2float();
                    c.MenuName = dtSizes.Rows[i]["Size"].ToString();
                    c.Tag = size;
                    // Stored slots are shown as checked. BaseColor stays WhiteSmoke from
                    // ResetSizes, so after a load no slot is green.
                    c.Checked = true;
                }

            }
        }

        /// <summary>
        /// Every control in pnlButtonSizes is cast to PMenuCheckedButton, so any other kind of
        /// control added to that panel would throw here.
        /// </summary>
        private void ResetSizes()
        {
            foreach (PMenuCheckedButton b in pnlButtonSizes.Controls)
            {
                b.MenuName = "";
                b.Tag = null;
                b.BaseColor = Color.WhiteSmoke;
                b.Checked = false;
            }
        }

        /// <summary>
        /// The picker is modal. Yes loads the chosen size, No clears the slot, and any other result
        /// leaves the panel and itemSizes unchanged.
        /// </summary>
        private void txtSize_Click(object sender, EventArgs e)
        {
            using (var fp = new F_SEL_SIZE())
            {
                var result = fp.ShowDialog();
                if (result == DialogResult.No)
                {
                    // DialogResult.No from the picker clears the slot. The size held for the green
                    // button's slot number is dropped from itemSizes.
                    var c = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.BaseColor == Color.Green).SingleOrDefault();
                    if (c != null)
                    {
                        string btnID = Regex.Replace(c.Name, "[^0-9]+", string.Empty);
                        if (itemSizes.Exists(m => m.SortCode.ToString() == btnID))
                        {
                            var sizeToRemove = itemSizes.Where(m => m.SortCode.ToString() == btnID).SingleOrDefault();
                            if(sizeToRemove != null)
                            {
                                itemSizes.Remove(sizeToRemove);
                            }
                        }
                    }
                    // Clearing the Tag means the Leave that follows adds nothing back for this
                    // slot.
                    txtSize.Text = string.Empty;
                    txtSize.Tag = null;
                }
                else if (result == DialogResult.Yes)
                {
                    txtSize.Text = fp.GetName();
                    // The Tag holds the code string only until GetSizeDetails replaces it with an
                    // ItemSize, which is the type SizeInfo_Leave casts it to.
                    txtSize.Tag = fp.GetCode();
                    GetSizeDetails(txtSize.Tag.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows the edit panel, moves the green marker to the clicked slot and fills the fields
        /// from the slot's stored size, from its pending entry, or with zeros.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = true;
            var b = (PMenuCheckedButton)sender;

            // Before the clicked button turns green, the old green button goes back to WhiteSmoke.
            // It is re-checked only if it holds a saved size.
            var selected = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.BaseColor == Color.Green).SingleOrDefault();
            if (selected != null)
            {
                selected.BaseColor = Color.WhiteSmoke;
                if (selected.Tag != null)
                {
                    selected.Checked = true;
                }
            }

            b.BaseColor = Color.Green;
            if (b.Tag != null)
            {
                // A slot with a stored size always shows the object in its Tag, even if itemSizes
                // holds a later pick for that slot. Because SizeInfo_Leave edits that same object,
                // price changes made earlier do show up here.
                GetSizeDetails((Models.ItemSize)b.Tag);
                return;
            }
            else
            {
                // Strips every non-digit from the name, so btnSize3 gives "3", the slot's
                // SortCode.
                string btnID = Regex.Replace(b.Name, "[^0-9]+", string.Empty);
                if (itemSizes.Any(m => m.SortCode.ToString() == btnID))
                {
                    GetSizeDetails(itemSizes.Where(m => m.SortCode.ToString() == btnID).SingleOrDefault());
                }
                else
                {
                    GetSizeDetails((Models.ItemSize)null);
                }
            }
            // Only empty slots reach this point. They are unchecked.
            b.Checked = false;
        }

        /// <summary>
        /// Builds a new ItemSize for a picked code, assigns it to the green slot, shows it and
        /// makes it the only pending entry for that slot.
        /// </summary>
        private void GetSizeDetails(string SizeCode)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT MS.*,B.NAME AS Size FROM BAS_D B ");
            sb.AppendLine("LEFT JOIN ITEM_SIZE MS ON B.BASH_CODE + CONVERT(VARCHAR,B.BASD_CODE) = MS.SizeCode ");
            // Matches on the joined size code. The LEFT JOIN keeps the size name even when no item
            // uses it yet; the price columns are then null and converted by str2float.
            sb.AppendLine("WHERE BASH_CODE + CONVERT(varchar,BASD_CODE) ='" + SqlText(SizeCode) + "'");
            var dtSize = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dtSize);

            // The green button decides the slot. With none, SortCode keeps its default of 0.
            var c = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.BaseColor == Color.Green).SingleOrDefault();
            Models.ItemSize size = new Models.ItemSize();
            size.SizeCode = SizeCode;
            // Row 0 is read without a check, so a code with no BAS_D row throws. If the size is
            // used by several items, only the first joined row's prices are shown.
            size.Name = dtSize.Rows[0]["Size"].ToString();
            size.Price = dtSize.Rows[0]["Price"].ToString().str2float();
            size.DineIn = dtSize.Rows[0]["DineIn"].ToString().str2float();
            size.QServe = dtSize.Rows[0]["QServe"].ToString().str2float();
            size.Delivery = dtSize.Rows[0]["Delivery"].ToString().str2float();
            if (c != null)
            {
                string sortCode = Regex.Replace(c.Name, "[^0-9]+", string.Empty);
                size.SortCode = sortCode.str2int32();
            }
            txtSize.Text = size.Name;
            txtSize.Tag = size;
            txtPrice.Text = size.Price.str2float().ToString(PriceFormat);
            txtDineIn.Text = size.DineIn.str2float().ToString(PriceFormat);
            txtQServe.Text = size.QServe.str2float().ToString(PriceFormat);
            txtDelivery.Text = size.Delivery.str2float().ToString(PriceFormat);
            if (itemSizes.Exists(m => m.SizeCode == size.SizeCode))
            {
                // Remove uses reference equality, so this freshly built object is never in the
                // list. The RemoveAll below is what keeps a second entry out of a slot.
                itemSizes.Remove(size);
            }
            // With size 2 picked for slot 3 while itemSizes holds an entry for slot 3, that entry
            // is dropped here and the new one is added. Only the slot number is compared, so the
            // same code pending in another slot stays and is caught by ValidateSizes.
            itemSizes.RemoveAll(m => m.SortCode == size.SortCode);
            itemSizes.Add(size);
        }


        /// <summary>
        /// Only fills the fields and leaves itemSizes untouched. With null, the Tag is cleared, so
        /// a later SizeInfo_Leave adds nothing.
        /// </summary>
        private void GetSizeDetails(Models.ItemSize size)
        {
            if (size != null)
            {
                txtSize.Text = size.Name;
                txtSize.Tag = size;
                txtPrice.Text = size.Price.str2float().ToString(PriceFormat);
                txtDineIn.Text = size.DineIn.str2float().ToString(PriceFormat);
                txtQServe.Text = size.QServe.str2float().ToString(PriceFormat);
                txtDelivery.Text = size.Delivery.str2float().ToString(PriceFormat);
            }
            else
            {
                txtSize.Text = string.Empty;
                txtSize.Tag = null;
                txtPrice.Text = "0";
                txtDineIn.Text = "0";
                txtQServe.Text = "0";
                txtDelivery.Text = "0";
            }
        }

        /// <summary>
        /// Validates, flushes the fields, writes and reloads, in that order. When validation fails
        /// the method returns before the panel is hidden, so the panel stays open for correction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                // Validation sees itemSizes as it was before the flush below, so field values
                // still being edited are not part of the check.
                if (!ValidateSizes())
                {
                    return;
                }
                // Fields are flushed into itemSizes first, because pressing the button may not
                // trigger Leave on the field being edited.
                SizeInfo_Leave(null, null);
                UpdateMenuSizes();
                // The items are reloaded after saving, which rebuilds the buttons from the
                // database.
                LoadItems();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error in Saving Menu Sizes", Log4NetLogger.LogType.Fatal, ex);
                PME_Common.ShowSaveFailedDialog();
            }
            // Runs after a successful save and after a logged failure alike.
            pnlSize.Visible = false;
        }

        /// <summary>
        /// Builds and runs one statement per pending entry. The item code is read from the row
        /// selected in grdItem on each pass.
        /// </summary>
        private void UpdateMenuSizes()
        {
            foreach (var size in itemSizes)
            {
                StringBuilder sb = new StringBuilder();
                var ItemCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["ITEM_CODE"].ToString();
                var oldSizeCode = StoredSizeCode(size.SortCode);
                // The choice depends on the slot, not the code. For example, if slot 2 is stored
                // with code A and code B is picked for it, the UPDATE sets SizeCode to B where
                // SizeCode is A for this item.
                if (oldSizeCode == null)
                {
                    sb.AppendLine("INSERT INTO ITEM_SIZE(SizeCode,ItemCode,Price,DineIn,QServe,Delivery,SortCode)");
                    // The prices are interpolated as quoted text, using the current culture's
                    // number format.
                    sb.AppendLine($"VALUES ('{SqlText(size.SizeCode)}','{SqlText(ItemCode)}','{size.Price}','{size.DineIn}','{size.QServe}','{size.Delivery}','{size.SortCode}')");
                }
                else
                {
                    sb.AppendLine("UPDATE ITEM_SIZE SET SizeCode='" + SqlText(size.SizeCode) + "',ItemCode='" + SqlText(ItemCode) + "',");
                    sb.AppendLine($"Price='{size.Price}',DineIn='{size.DineIn}',QServe='{size.QServe}',Delivery='{size.Delivery}',SortCode='{size.SortCode}' WHERE SizeCode='{SqlText(oldSizeCode)}' AND ItemCode='{SqlText(ItemCode)}'");
                }
                clsDBProcess.DBExec(sb.ToString());
            }
            // The success dialog is shown even when itemSizes is empty and nothing was written.
            PME_Common.ShowSaveSucessfulDialog();
        }

        /// <summary>
        /// Returns false at the first conflict and shows message 6288 with that size's name; an
        /// empty list passes. For example, pending slots 1 and 2 both using code A fail. Pending
        /// slot 1 with code A, while stored slot 4 also holds A and slot 4 has no pending entry,
        /// also fails. If slot 4 has a pending entry of its own, it passes, because slot 4 is being
        /// overwritten.
        /// </summary>
        private bool ValidateSizes()
        {
            foreach (var item in itemSizes)
            {
                // An item is rejected when its SizeCode is pending for another slot, or is stored
                // for another slot that has no pending entry.
                if (itemSizes.Count(m => m.SizeCode == item.SizeCode) > 1
                    || dtSizes.Rows.OfType<DataRow>().Any(m => m["SizeCode"].ToString() == item.SizeCode && m["SortCode"].ToString().str2int32() != item.SortCode && !itemSizes.Any(p => p.SortCode == m["SortCode"].ToString().str2int32())))
                {
                    PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("6288"), item.Name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Wired to Leave on all five fields and called directly by Save. It copies the four price
        /// boxes into the Tag object, attaches that object to the green slot and adds it to
        /// itemSizes again. For a stored slot this is the same object as the button's Tag, so the
        /// button shows the new prices too.
        /// </summary>
        private void SizeInfo_Leave(object sender, EventArgs e)
        {
            if (txtSize.Tag != null)
            {
                var c = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.BaseColor == Color.Green).SingleOrDefault();
                Models.ItemSize size = (Models.ItemSize)txtSize.Tag;
                // The Tag object itself may already be in the list, and removing it before Add
                // keeps it from being listed twice. A different object with the same SizeCode
                // stays in the list.
                if (itemSizes.Exists(m => m.SizeCode == size.SizeCode))
                {
                    itemSizes.Remove(size);
                }
                size.Price = txtPrice.Text.str2float();
                size.DineIn = txtDineIn.Text.str2float();
                size.QServe = txtQServe.Text.str2float();
                size.Delivery = txtDelivery.Text.str2float();
                // With no green button, SortCode keeps its previous value, which is 0 for objects
                // loaded from the database.
                if (c != null)
                {
                    string btnID = Regex.Replace(c.Name, "[^0-9]+", string.Empty);
                    // The size is attached to whichever slot is green when the field loses focus.
                    size.SortCode = btnID.str2int32();
                }
                itemSizes.Add(size);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. It wires all eight slot buttons to btnSize_Click and all five size
        /// fields' Leave events to SizeInfo_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_SIZE));
            this.pnlCenter = new POSPanel();
            this.lblOldSize = new POSLabel();
            this.pnlSize = new POSPanel();
            this.txtDelivery = new POSMaskEdit();
            this.txtSize = new TextBox();
            this.txtQServe = new POSMaskEdit();
            this.label5 = new POSLabel();
            this.txtDineIn = new POSMaskEdit();
            this.label4 = new POSLabel();
            this.txtPrice = new POSMaskEdit();
            this.label3 = new POSLabel();
            this.label2 = new POSLabel();
            this.label10 = new POSLabel();
            this.label7 = new POSLabel();
            this.label11 = new POSLabel();
            this.label6 = new POSLabel();
            this.label8 = new POSLabel();
            this.label9 = new POSLabel();
            this.btnUp = new PBBImgButton();
            this.btnDown = new PBBImgButton();
            this.pnlButtonSizes = new POSFlowLayoutPanel();
            this.btnSize1 = new PMenuCheckedButton();
            this.btnSize2 = new PMenuCheckedButton();
            this.btnSize3 = new PMenuCheckedButton();
            this.btnSize4 = new PMenuCheckedButton();
            this.btnSize5 = new PMenuCheckedButton();
            this.btnSize6 = new PMenuCheckedButton();
            this.btnSize7 = new PMenuCheckedButton();
            this.btnSize8 = new PMenuCheckedButton();
            this.btnSave = new PBBImgButton();
            this.grdItem = new POSGrid();
            this.grdCategory = new POSGrid();
            this.pnlTopLine = new Panel();
            this.btnKeyboard = new PBBImgButton();
            this.btnClose = new PBIconButton();
            this.label18 = new POSLabel();
            this.label1 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlSize.SuspendLayout();
            this.pnlButtonSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.lblOldSize);
            this.pnlCenter.Controls.Add(this.pnlSize);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.pnlButtonSizes);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.grdCategory);
            this.pnlCenter.Location = new Point(8, 49);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(1008, 708);
            this.pnlCenter.TabIndex = 340;
            // 
            // lblOldSize
            // 
            this.lblOldSize.AutoSize = true;
            this.lblOldSize.Location = new Point(828, 427);
            this.lblOldSize.Name = "lblOldSize";
            this.lblOldSize.Size = new Size(82, 14);
            this.lblOldSize.TabIndex = 20067;
            this.lblOldSize.Text = "Old Size Code";
            this.lblOldSize.Visible = false;
            // 
            // pnlSize
            // 
            this.pnlSize.Controls.Add(this.txtDelivery);
            this.pnlSize.Controls.Add(this.txtSize);
            this.pnlSize.Controls.Add(this.txtQServe);
            this.pnlSize.Controls.Add(this.label5);
            this.pnlSize.Controls.Add(this.txtDineIn);
            this.pnlSize.Controls.Add(this.label4);
            this.pnlSize.Controls.Add(this.txtPrice);
            this.pnlSize.Controls.Add(this.label3);
            this.pnlSize.Controls.Add(this.label2);
            this.pnlSize.Controls.Add(this.label10);
            this.pnlSize.Controls.Add(this.label7);
            this.pnlSize.Controls.Add(this.label11);
            this.pnlSize.Controls.Add(this.label6);
            this.pnlSize.Controls.Add(this.label8);
            this.pnlSize.Controls.Add(this.label9);
            this.pnlSize.Location = new Point(804, 12);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.Size = new Size(201, 340);
            this.pnlSize.TabIndex = 20066;
            this.pnlSize.Visible = false;
            // 
            // txtDelivery
            // 
            this.txtDelivery.BASDCODE = "";
            this.txtDelivery.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDelivery.ForeColor = Color.DarkRed;
            this.txtDelivery.FORMATSTRING = null;
            this.txtDelivery.Location = new Point(4, 300);
            this.txtDelivery.Masked = POSMaskEdit.PMask.Price;
            this.txtDelivery.Name = "txtDelivery";
            this.txtDelivery.NoEnter = false;
            this.txtDelivery.Size = new Size(192, 30);
            this.txtDelivery.TabIndex = 20065;
            this.txtDelivery.Leave += new EventHandler(this.SizeInfo_Leave);
            // 
            // txtSize
            // 
            this.txtSize.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSize.Location = new Point(4, 33);
            this.txtSize.Name = "txtSize";
            this.txtSize.ReadOnly = true;
            this.txtSize.Size = new Size(192, 30);
            this.txtSize.TabIndex = 20061;
            this.txtSize.Click += new EventHandler(this.txtSize_Click);
            this.txtSize.Leave += new EventHandler(this.SizeInfo_Leave);
            // 
            // txtQServe
            // 
            this.txtQServe.BASDCODE = "";
            this.txtQServe.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtQServe.ForeColor = Color.DarkRed;
            this.txtQServe.FORMATSTRING = null;
            this.txtQServe.Location = new Point(4, 233);
            this.txtQServe.Masked = POSMaskEdit.PMask.Price;
            this.txtQServe.Name = "txtQServe";
            this.txtQServe.NoEnter = false;
            this.txtQServe.Size = new Size(192, 30);
            this.txtQServe.TabIndex = 20064;
            this.txtQServe.Leave += new EventHandler(this.SizeInfo_Leave);
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(21, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(133, 21);
            this.label5.TabIndex = 20051;
            this.label5.Tag = "6287";
            this.label5.Text = "Menu Size";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDineIn
            // 
            this.txtDineIn.BASDCODE = "";
            this.txtDineIn.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDineIn.ForeColor = Color.DarkRed;
            this.txtDineIn.FORMATSTRING = null;
            this.txtDineIn.Location = new Point(4, 164);
            this.txtDineIn.Masked = POSMaskEdit.PMask.Price;
            this.txtDineIn.Name = "txtDineIn";
            this.txtDineIn.NoEnter = false;
            this.txtDineIn.Size = new Size(192, 30);
            this.txtDineIn.TabIndex = 20063;
            this.txtDineIn.Leave += new EventHandler(this.SizeInfo_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Red;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(14, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 20052;
            // 
            // txtPrice
            // 
            this.txtPrice.BASDCODE = "";
            this.txtPrice.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = Color.DarkRed;
            this.txtPrice.FORMATSTRING = null;
            this.txtPrice.Location = new Point(4, 97);
            this.txtPrice.Masked = POSMaskEdit.PMask.Price;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.Size = new Size(192, 30);
            this.txtPrice.TabIndex = 20062;
            this.txtPrice.Leave += new EventHandler(this.SizeInfo_Leave);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(21, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(133, 21);
            this.label3.TabIndex = 20053;
            this.label3.Tag = "1218";
            this.label3.Text = "Price";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Location = new Point(14, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 20054;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Navy;
            this.label10.Location = new Point(14, 284);
            this.label10.Name = "label10";
            this.label10.Size = new Size(4, 4);
            this.label10.TabIndex = 20060;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(21, 138);
            this.label7.Name = "label7";
            this.label7.Size = new Size(133, 21);
            this.label7.TabIndex = 20055;
            this.label7.Tag = "1134";
            this.label7.Text = "Dine In";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(21, 275);
            this.label11.Name = "label11";
            this.label11.Size = new Size(133, 21);
            this.label11.TabIndex = 20059;
            this.label11.Tag = "1137";
            this.label11.Text = "Delivery";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Navy;
            this.label6.Location = new Point(14, 147);
            this.label6.Name = "label6";
            this.label6.Size = new Size(4, 4);
            this.label6.TabIndex = 20056;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Navy;
            this.label8.Location = new Point(14, 215);
            this.label8.Name = "label8";
            this.label8.Size = new Size(4, 4);
            this.label8.TabIndex = 20058;
            // 
            // label9
            // 
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(21, 206);
            this.label9.Name = "label9";
            this.label9.Size = new Size(133, 21);
            this.label9.TabIndex = 20057;
            this.label9.Tag = "1135";
            this.label9.Text = "Quick Serve";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(821, 631);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(86, 58);
            this.btnUp.TabIndex = 20048;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(910, 631);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(86, 58);
            this.btnDown.TabIndex = 20049;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // pnlButtonSizes
            // 
            this.pnlButtonSizes.Controls.Add(this.btnSize1);
            this.pnlButtonSizes.Controls.Add(this.btnSize2);
            this.pnlButtonSizes.Controls.Add(this.btnSize3);
            this.pnlButtonSizes.Controls.Add(this.btnSize4);
            this.pnlButtonSizes.Controls.Add(this.btnSize5);
            this.pnlButtonSizes.Controls.Add(this.btnSize6);
            this.pnlButtonSizes.Controls.Add(this.btnSize7);
            this.pnlButtonSizes.Controls.Add(this.btnSize8);
            this.pnlButtonSizes.Location = new Point(312, 12);
            this.pnlButtonSizes.Name = "pnlButtonSizes";
            this.pnlButtonSizes.Size = new Size(486, 687);
            this.pnlButtonSizes.TabIndex = 20050;
            // 
            // btnSize1
            // 
            this.btnSize1.BackColor = Color.Transparent;
            this.btnSize1.BaseColor = Color.WhiteSmoke;
            this.btnSize1.BottomHeight = 0;
            this.btnSize1.Checked = false;
            this.btnSize1.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize1.CheckedForeColor = Color.White;
            this.btnSize1.CheckedStrokeWidth = 1F;
            this.btnSize1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize1.Location = new Point(3, 3);
            this.btnSize1.MenuImagePath = "";
            this.btnSize1.MenuName = "";
            this.btnSize1.MenuPrice = "";
            this.btnSize1.MenuQty = "";
            this.btnSize1.Name = "btnSize1";
            this.btnSize1.RevertCheckedColor = false;
            this.btnSize1.Size = new Size(115, 109);
            this.btnSize1.TabIndex = 9;
            this.btnSize1.Text = "btnSize1";
            this.btnSize1.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize2
            // 
            this.btnSize2.BackColor = Color.Transparent;
            this.btnSize2.BaseColor = Color.WhiteSmoke;
            this.btnSize2.BottomHeight = 0;
            this.btnSize2.Checked = false;
            this.btnSize2.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize2.CheckedForeColor = Color.White;
            this.btnSize2.CheckedStrokeWidth = 1F;
            this.btnSize2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize2.Location = new Point(124, 3);
            this.btnSize2.MenuImagePath = "";
            this.btnSize2.MenuName = "";
            this.btnSize2.MenuPrice = "";
            this.btnSize2.MenuQty = "";
            this.btnSize2.Name = "btnSize2";
            this.btnSize2.RevertCheckedColor = false;
            this.btnSize2.Size = new Size(115, 109);
            this.btnSize2.TabIndex = 10;
            this.btnSize2.Text = "btnSize1";
            this.btnSize2.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize3
            // 
            this.btnSize3.BackColor = Color.Transparent;
            this.btnSize3.BaseColor = Color.WhiteSmoke;
            this.btnSize3.BottomHeight = 0;
            this.btnSize3.Checked = false;
            this.btnSize3.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize3.CheckedForeColor = Color.White;
            this.btnSize3.CheckedStrokeWidth = 1F;
            this.btnSize3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize3.Location = new Point(245, 3);
            this.btnSize3.MenuImagePath = "";
            this.btnSize3.MenuName = "";
            this.btnSize3.MenuPrice = "";
            this.btnSize3.MenuQty = "";
            this.btnSize3.Name = "btnSize3";
            this.btnSize3.RevertCheckedColor = false;
            this.btnSize3.Size = new Size(115, 109);
            this.btnSize3.TabIndex = 11;
            this.btnSize3.Text = "btnSize1";
            this.btnSize3.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize4
            // 
            this.btnSize4.BackColor = Color.Transparent;
            this.btnSize4.BaseColor = Color.WhiteSmoke;
            this.btnSize4.BottomHeight = 0;
            this.btnSize4.Checked = false;
            this.btnSize4.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize4.CheckedForeColor = Color.White;
            this.btnSize4.CheckedStrokeWidth = 1F;
            this.btnSize4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize4.Location = new Point(366, 3);
            this.btnSize4.MenuImagePath = "";
            this.btnSize4.MenuName = "";
            this.btnSize4.MenuPrice = "";
            this.btnSize4.MenuQty = "";
            this.btnSize4.Name = "btnSize4";
            this.btnSize4.RevertCheckedColor = false;
            this.btnSize4.Size = new Size(115, 109);
            this.btnSize4.TabIndex = 12;
            this.btnSize4.Text = "btnSize1";
            this.btnSize4.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize5
            // 
            this.btnSize5.BackColor = Color.Transparent;
            this.btnSize5.BaseColor = Color.WhiteSmoke;
            this.btnSize5.BottomHeight = 0;
            this.btnSize5.Checked = false;
            this.btnSize5.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize5.CheckedForeColor = Color.White;
            this.btnSize5.CheckedStrokeWidth = 1F;
            this.btnSize5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize5.Location = new Point(3, 118);
            this.btnSize5.MenuImagePath = "";
            this.btnSize5.MenuName = "";
            this.btnSize5.MenuPrice = "";
            this.btnSize5.MenuQty = "";
            this.btnSize5.Name = "btnSize5";
            this.btnSize5.RevertCheckedColor = false;
            this.btnSize5.Size = new Size(115, 109);
            this.btnSize5.TabIndex = 13;
            this.btnSize5.Text = "btnSize1";
            this.btnSize5.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize6
            // 
            this.btnSize6.BackColor = Color.Transparent;
            this.btnSize6.BaseColor = Color.WhiteSmoke;
            this.btnSize6.BottomHeight = 0;
            this.btnSize6.Checked = false;
            this.btnSize6.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize6.CheckedForeColor = Color.White;
            this.btnSize6.CheckedStrokeWidth = 1F;
            this.btnSize6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize6.Location = new Point(124, 118);
            this.btnSize6.MenuImagePath = "";
            this.btnSize6.MenuName = "";
            this.btnSize6.MenuPrice = "";
            this.btnSize6.MenuQty = "";
            this.btnSize6.Name = "btnSize6";
            this.btnSize6.RevertCheckedColor = false;
            this.btnSize6.Size = new Size(115, 109);
            this.btnSize6.TabIndex = 14;
            this.btnSize6.Text = "btnSize1";
            this.btnSize6.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize7
            // 
            this.btnSize7.BackColor = Color.Transparent;
            this.btnSize7.BaseColor = Color.WhiteSmoke;
            this.btnSize7.BottomHeight = 0;
            this.btnSize7.Checked = false;
            this.btnSize7.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize7.CheckedForeColor = Color.White;
            this.btnSize7.CheckedStrokeWidth = 1F;
            this.btnSize7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize7.Location = new Point(245, 118);
            this.btnSize7.MenuImagePath = "";
            this.btnSize7.MenuName = "";
            this.btnSize7.MenuPrice = "";
            this.btnSize7.MenuQty = "";
            this.btnSize7.Name = "btnSize7";
            this.btnSize7.RevertCheckedColor = false;
            this.btnSize7.Size = new Size(115, 109);
            this.btnSize7.TabIndex = 15;
            this.btnSize7.Text = "btnSize1";
            this.btnSize7.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSize8
            // 
            this.btnSize8.BackColor = Color.Transparent;
            this.btnSize8.BaseColor = Color.WhiteSmoke;
            this.btnSize8.BottomHeight = 0;
            this.btnSize8.Checked = false;
            this.btnSize8.CheckedBaseColor = Color.CornflowerBlue;
            this.btnSize8.CheckedForeColor = Color.White;
            this.btnSize8.CheckedStrokeWidth = 1F;
            this.btnSize8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSize8.Location = new Point(366, 118);
            this.btnSize8.MenuImagePath = "";
            this.btnSize8.MenuName = "";
            this.btnSize8.MenuPrice = "";
            this.btnSize8.MenuQty = "";
            this.btnSize8.Name = "btnSize8";
            this.btnSize8.RevertCheckedColor = false;
            this.btnSize8.Size = new Size(115, 109);
            this.btnSize8.TabIndex = 16;
            this.btnSize8.Text = "btnSize1";
            this.btnSize8.Click += new EventHandler(this.btnSize_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(821, 564);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(175, 55);
            this.btnSave.TabIndex = 20044;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = AllowDraggingEnum.Both;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = AllowResizingEnum.Both;
            this.grdItem.AllowSorting = AllowSortingEnum.None;
            this.grdItem.BackColor = Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = FocusRectEnum.None;
            this.grdItem.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = KeyActionEnum.None;
            this.grdItem.Location = new Point(17, 304);
            this.grdItem.Margin = new Padding(3, 2, 3, 2);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 30;
            this.grdItem.ScrollBars = ScrollBars.Vertical;
            this.grdItem.SelectionMode = SelectionModeEnum.Row;
            this.grdItem.Size = new Size(275, 395);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 2;
            this.grdItem.TabStop = false;
            this.grdItem.Tag = "1103|1218";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = VisualStyle.Office2007Silver;
            this.grdItem.Click += new EventHandler(this.grdItem_Click);
            // 
            // grdCategory
            // 
            this.grdCategory.AllowDragging = AllowDraggingEnum.Both;
            this.grdCategory.AllowEditing = false;
            this.grdCategory.AllowResizing = AllowResizingEnum.Both;
            this.grdCategory.AllowSorting = AllowSortingEnum.None;
            this.grdCategory.AutoResize = false;
            this.grdCategory.AutoSearch = AutoSearchEnum.FromTop;
            this.grdCategory.BackColor = Color.White;
            this.grdCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCategory.BRightSearch = false;
            this.grdCategory.ColumnInfo = resources.GetString("grdCategory.ColumnInfo");
            this.grdCategory.ExtendLastCol = true;
            this.grdCategory.FocusRect = FocusRectEnum.None;
            this.grdCategory.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdCategory.KeyActionEnter = KeyActionEnum.None;
            this.grdCategory.Location = new Point(17, 12);
            this.grdCategory.Margin = new Padding(3, 2, 3, 2);
            this.grdCategory.Name = "grdCategory";
            this.grdCategory.Rows.Count = 1;
            this.grdCategory.Rows.DefaultSize = 18;
            this.grdCategory.Rows.MinSize = 30;
            this.grdCategory.ScrollBars = ScrollBars.Vertical;
            this.grdCategory.SelectionMode = SelectionModeEnum.Row;
            this.grdCategory.Size = new Size(275, 288);
            this.grdCategory.StyleInfo = resources.GetString("grdCategory.StyleInfo");
            this.grdCategory.TabIndex = 0;
            this.grdCategory.TabStop = false;
            this.grdCategory.Tag = "1014|1102";
            this.grdCategory.TagEx = null;
            this.grdCategory.UseAutoSizeCol = false;
            this.grdCategory.UserData2 = null;
            this.grdCategory.VisualStyle = VisualStyle.Office2007Silver;
            this.grdCategory.Click += new EventHandler(this.grdCategory_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label18);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 432;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 339;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label18
            // 
            this.label18.Image = ((Image)(resources.GetObject("label18.Image")));
            this.label18.Location = new Point(963, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(1, 43);
            this.label18.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(729, 32);
            this.label1.TabIndex = 338;
            this.label1.Tag = "6287";
            this.label1.Text = "Menu Size";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_SET_MENU_SIZE
            // 
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 765);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_MENU_SIZE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_MENU_SIZE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            this.pnlButtonSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
