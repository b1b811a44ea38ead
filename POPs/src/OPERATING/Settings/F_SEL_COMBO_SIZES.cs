/*
 * Lets the user choose which sizes of one sub item are linked to an item at a given sub level,
 * each with channel prices, a default quantity and service provider prices. On load it finds the
 * sub item's category, adds one collapsed category node and, under it, one row per active size,
 * pre-checking the sizes already present in ITEM_SUBMENU for that item and level. Clicks toggle
 * the selection flag in column 0, double clicks on price or quantity cells open an input dialog,
 * and the search box hides rows by name. Save turns checked rows into ComboSubItem objects in
 * subItems and closes with OK. Every query uses the three codes given to the constructor.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Newtonsoft.Json;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using RENRAVEL.CustomControl.ETC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SEL_COMBO_SIZES : POSForm
    {
        /// <summary>
        /// Holds the last "Group" style created by ApplyTree; category rows look the style up by
        /// name rather than through this field.
        /// </summary>
        CellStyle HeaderStyle;
        /// <summary>
        /// Read by the caller after an OK result; it is assigned only in btnFinish_Click, so it
        /// stays null if the dialog is closed without saving.
        /// </summary>
        public List<ComboSubItem> subItems;
        /// <summary>
        /// Collects the HostedControl wrappers that place a RichComboBox in each item row's
        /// ServiceProviderPrice cell; it needs the grid, so it is built in Load.
        /// </summary>
        private HostedControlArrayList _comboSPriceGridControlsBuffer;

        /// <summary>
        /// itemCode is matched against ITEM_SUBMENU.ITEM_CODE and copied into every ComboSubItem,
        /// subCode selects the single ITEM row whose sizes are listed, and subLevel is matched
        /// against SUBMENU_LEVEL.
        /// </summary>
        string itemCode = string.Empty, subCode= string.Empty, subLevel = string.Empty;
        /// <summary>
        /// The parameter order is subLevel, itemCode, subCode, which differs from the field order;
        /// no query runs until Load.
        /// </summary>
        public F_SEL_COMBO_SIZES(string subLevel, string itemCode, string subCode)
        {
            InitializeComponent();
            this.itemCode = itemCode;
            this.subLevel = subLevel;
            this.subCode = subCode;
        }
        private void F_SEL_COMBO_SIZES_Load(object sender, EventArgs e)
        {
            // LoadItems clears this buffer first, so it has to exist before LoadItems is called.
            _comboSPriceGridControlsBuffer = new HostedControlArrayList(grdItem);
            LoadItems();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        void LoadItems()
        {
            _comboSPriceGridControlsBuffer.Clear();
            var sbDXNText = new System.Text.StringBuilder();
            // This overload returns a single value, the sub item's category code, which limits the
            // category query below to that category.
            var categorycodex = clsDBProcess.DBSelect("SELECT CATEGORY_CODE FROM ITEM WHERE ITEM_CODE='" + EscapeSql(subCode) + "'", true);
            sbDXNText.AppendLine("SELECT c.CATEGORY_CODE,c.CATEGORY_NAME FROM ITEM_CATEGORY C");
            sbDXNText.AppendLine("WHERE C.HIDE=0 AND C.CATEGORY_CODE='" + EscapeSql(categorycodex) + "'");
            var dtCategory = new DataTable();
            clsDBProcess.DBSelect(sbDXNText.ToString(), dtCategory, true, true);

            // Redraw stays off while rows and hosted controls are added and is turned back on once
            // the loops finish.
            grdItem.Redraw = false;
            foreach (DataRow row in dtCategory.Rows)
            {
                Row CategoryRow = grdItem.Rows.Add();
                // Must run before the next line because it creates the "Group" style that
                // Styles["Group"] looks up; it runs again for each category row.
                ApplyTree(0);
                CategoryRow.Style = grdItem.Styles["Group"];
                CategoryRow["Menu"] = row["CATEGORY_NAME"].ToString();
                // Category rows keep their source DataRow; only item rows' UserData is read on
                // save.
                CategoryRow.UserData = row;

                sbDXNText = new System.Text.StringBuilder();
                // When a size name is missing, the concatenation yields NULL and ISNULL falls back
                // to the plain name, so "Cola - Large" becomes just "Cola".
                sbDXNText.AppendLine("SELECT I.ITEM_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,I.CATEGORY_CODE,I.SUBPROCESS,S.SizeCode");
                // Selected is 1 only when an ITEM_SUBMENU row exists for this size, item and
                // level; otherwise all CI columns come back null.
                sbDXNText.AppendLine(",CASE WHEN CI.SizeCode IS NOT NULL THEN 1 ELSE 0 END Selected,CI.PRICE,CI.DINEIN,CI.TAKEOUT,CI.DRIVETHRU,CI.DELIVERY,CI.SUBMENU_CODE,CI.SUBMENU_LEVEL");
                sbDXNText.AppendLine(", CI.DefaultQty");
                sbDXNText.AppendLine("FROM ITEM I");
                // The LEFT JOIN gives one row per active size, or a single row with a null
                // SizeCode when the item has no active size.
                sbDXNText.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                sbDXNText.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                sbDXNText.AppendLine("LEFT JOIN ITEM_SUBMENU CI ON CI.SUBMENU_CODE=I.ITEM_CODE AND CI.SizeCode=S.SizeCode AND CI.ITEM_CODE='" + EscapeSql(itemCode) + "' AND CI.SUBMENU_LEVEL='" + EscapeSql(subLevel) + "'");
                sbDXNText.AppendLine("WHERE I.HIDE=0 AND I.ITEMTYPE <> 1 AND I.CATEGORY_CODE='" + EscapeSql(row["CATEGORY_CODE"]?.ToString()) + "' AND I.ITEM_CODE='" + EscapeSql(subCode) + "'");
                var childDataTable = new DataTable();
                clsDBProcess.DBSelect(sbDXNText.ToString(), childDataTable, true, true);

                // The category row becomes a collapsed level-0 node; grdItem_Click toggles its
                // Expanded state.
                CategoryRow.IsNode = true;
                CategoryRow.Node.Level = 0;
                CategoryRow.Node.Expanded = false;
                foreach (DataRow childRow in childDataTable.Rows)
                {
                    Row ItemRow = grdItem.Rows.Add();
                    // Column 0 holds the selection bool read by btnFinish_Click and grdItem_Click;
                    // category rows leave it null, which is how the click handlers tell the two
                    // row kinds apart.
                    ItemRow[0] = childRow["Selected"].ToString().ToBool();
                    ItemRow["Menu"] = childRow["NAME1"].ToString();
                    // Prices are stored as formatted text and parsed back with str2float on save
                    // and when a provider combo is built.
                    ItemRow["Price"] = clsUtil.str2float(childRow["PRICE"], false).ToString(PME_Common.PriceFormat);
                    ItemRow["DineIn"] = clsUtil.str2float(childRow["DINEIN"], false).ToString(PME_Common.PriceFormat);
                    ItemRow["QServePrice"] = clsUtil.str2float(childRow["TAKEOUT"], false).ToString(PME_Common.PriceFormat);
                    ItemRow["Delivery"] = clsUtil.str2float(childRow["DELIVERY"], false).ToString(PME_Common.PriceFormat);
                    ItemRow["DriveThru"] = clsUtil.str2float(childRow["DRIVETHRU"], false).ToString(PME_Common.PriceFormat);
                    ItemRow["DefaultQty"] = clsUtil.str2int32(childRow["DefaultQty"]).ToString();
                    // A local function so the combo captures this childRow and ItemRow; the
                    // provider price it receives is the Price cell as it stands at load time,
                    // parsed back from its formatted text.
                    Control CreateComboBox()
                    {
                        var RichCombo = new RichComboBox
                        {
                            AllowResizeDropDown = false,
                            DisplayMember = "Name",
                            DropDownStyle = ComboBoxStyle.DropDownList,
                            DropDownSizeMode = RichComboBox.SizeMode.FixedSize,
                            Font = new Font("Tahoma", 18.5f)
                        };
                        
                        RichCombo.DropDownControl = new SelectServiceProvider(RichCombo,new SelectServiceProvider.SubItemInputData(itemCode,childRow["SUBMENU_CODE"].ToString(), childRow["SUBMENU_LEVEL"].ToString(), childRow["SizeCode"].ToString()), clsUtil.str2float(ItemRow["Price"]?.ToString(), false));

                        return RichCombo;
                    }
                    // The hosted combo is tied to this row index and the ServiceProviderPrice
                    // column index, then kept in the buffer with the others.
                    ItemRow["ServiceProviderPrice"] = new HostedControl(grdItem, CreateComboBox(),
                    ItemRow.Index, grdItem.Cols.IndexOf("ServiceProviderPrice"));
                    _comboSPriceGridControlsBuffer.Add(ItemRow["ServiceProviderPrice"] as HostedControl);
                    // Gives btnFinish_Click the ITEM_CODE and SizeCode, which are not shown in any
                    // grid column.
                    ItemRow.UserData = childRow;
                    ItemRow.IsNode = false;
                }
            }
            grdItem.Redraw = true;
            // Sets the DefaultQty column's visibility from the rows that were pre-checked.
            ToggleDefaultQty();
        }

        /// <summary>
        /// Hides tree lines, puts the tree in column Col and defines the bold white-on-gray "Group"
        /// style used for category rows.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;

            HeaderStyle = grdItem.Styles.Add("Group");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;
            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Shows every row except header row 0, then, for non-blank input, hides rows whose column
        /// 1 text lacks the lowercased search text; category rows are filtered too, e.g. "lar"
        /// keeps "Cola - Large" and hides "Cola - Small".
        /// </summary>
        private void txtMenuName_TextChanged(object sender, EventArgs e)
        {
            var searchValue = txtMenuName.Text.ToLower();
            grdItem.Redraw = false;
            foreach (var item in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0))
            {
                item.Visible = true;
            }
            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                foreach (var item in grdItem.Rows.OfType<Row>().Where(
                              m => m.Index != 0 &&
                              !m[1].ToString().ToLower().Contains(searchValue)))
                {
                    item.Visible = false;
                }
            }
            grdItem.Redraw = true;
        }

        /// <summary>
        /// Builds subItems from the checked item rows, reading prices back from the grid text.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            subItems = new List<ComboSubItem>();

            // Only rows whose column 0 holds true count; header row 0 and category nodes are
            // skipped.
            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 &&!m.IsNode&& m[0] is bool &&((bool)m[0])))
            {
                string childCode = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                string childSizeCode = ((DataRow)row.UserData)["SizeCode"].ToString();
               
                ComboSubItem subItem = new ComboSubItem();
                // The item code comes from the constructor, the sub item code and size from the
                // row's DataRow.
                subItem.ItemCode = itemCode;
                subItem.SubItemCode = childCode;
                subItem.ItemSize = childSizeCode;
                subItem.Price = clsUtil.str2float(row["Price"], false);
                subItem.DineInprice = clsUtil.str2float(row["DineIn"], false);
                subItem.QServePrice = clsUtil.str2float(row["QServePrice"], false);
                subItem.DeliveryPrice = clsUtil.str2float(row["Delivery"], false);
                subItem.DriveThruPrice = clsUtil.str2float(row["DriveThru"], false);
                subItem.DefaultQty = clsUtil.str2int32(row["DefaultQty"]);
                // Reads the providers chosen in this row's combo dropdown and records each
                // provider code with its price.
                foreach (var provider in (((row["ServiceProviderPrice"] as HostedControl)._ctl as RichComboBox).DropDownControl as SelectServiceProvider).GetSelectedProviders())
                {
                    subItem.ServiceProvidersPrice.Add(provider.ServiceProviderCode, provider.Price);
                }
                subItems.Add(subItem);
            }

            // With nothing checked, message 7435 asks for confirmation; Cancel keeps the dialog
            // open, OK closes it with an empty list.
            if (subItems.Count == 0)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg(7435), MsgBtn.OKCancel))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // Setting DialogResult closes the modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes with Cancel without assigning subItems.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void grdItem_Click(object sender, EventArgs e)
        {
            // No current row, so there is nothing to toggle.
            if (grdItem.Row < 0)
            {
                return;
            }
            if (grdItem.Rows.Count > 1)
            {
                // A non-null column 0 marks an item row; category rows fall to the else branch.
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    // Price and quantity cells are edited by double click, so a single click there
                    // does nothing and also skips ToggleDefaultQty.
                    if (grdItem.Col == grdItem.Cols["Price"].Index ||
                        grdItem.Col == grdItem.Cols["DineIn"].Index ||
                        grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                        grdItem.Col == grdItem.Cols["Delivery"].Index ||
                        grdItem.Col == grdItem.Cols["DriveThru"].Index ||
                        grdItem.Col == grdItem.Cols["DefaultQty"].Index)
                    {
                        return;
                    }
                    // Clicking any other column flips the stored bool directly, while column 0
                    // goes through the check-state API.
                    if (grdItem.Col != 0)
                    {
                        if ((bool)grdItem.Rows[grdItem.Row][0])
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Unchecked)
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                        }
                    }
                }
                else
                {
                    // Category rows expand or collapse on click.
                    if (grdItem.Rows[grdItem.Row].IsNode)
                    {
                        grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                    }
                }
            }
            // Recounts the checked rows after each toggle.
            ToggleDefaultQty();
        }

        /// <summary>
        /// Counts rows whose column 0 is checked and shows DefaultQty only for zero or one, e.g.
        /// checking a second size hides the column.
        /// </summary>
        private void ToggleDefaultQty()
        {
            var records = grdItem.Rows.OfType<Row>().Count(m => grdItem.GetCellCheck(m.Index,0)== CheckEnum.Checked);
            grdItem.Cols["DefaultQty"].Visible = records <= 1;
        }

        private void grdItem_DoubleClick(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }
            if (grdItem.Rows[grdItem.Row][0] != null)
            {
                if (grdItem.Col == grdItem.Cols["Price"].Index ||
                        grdItem.Col == grdItem.Cols["DineIn"].Index ||
                        grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                        grdItem.Col == grdItem.Cols["Delivery"].Index ||
                        grdItem.Col == grdItem.Cols["DriveThru"].Index ||
                        grdItem.Col == grdItem.Cols["DefaultQty"].Index)
                {
                    // The DefaultQty column opens the input in Default mode, any price column in
                    // Price mode; the clicked column's caption is passed as its title.
                    var qtyType = grdItem.Col == grdItem.Cols["DefaultQty"].Index ? BASQTY.Default : BASQTY.Price;
                    using (F_BAS_QTY f = new F_BAS_QTY(grdItem.Cols[grdItem.Col].Caption, qtyType))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            if (grdItem.Col == grdItem.Cols["DefaultQty"].Index)
                            {
                                // Quantities are stored as integer text, prices in PriceFormat.
                                grdItem.Rows[grdItem.Row][grdItem.Col] = clsUtil.str2int32(f.Result).ToString();
                            }
                            else
                            {
                                grdItem.Rows[grdItem.Row][grdItem.Col] = clsUtil.str2float(f.Result, false).ToString(PME_Common.PriceFormat);
                            }
                            // Editing Price copies the same input into the four channel price
                            // columns and into DefaultQty as an integer, overwriting earlier
                            // values; editing any other column changes only that column.
                            if (grdItem.Col == grdItem.Cols["Price"].Index)
                            {
                                grdItem.Rows[grdItem.Row]["DineIn"] = clsUtil.str2float(f.Result, false).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["QServePrice"] = clsUtil.str2float(f.Result, false).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["Delivery"] = clsUtil.str2float(f.Result, false).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["DriveThru"] = clsUtil.str2float(f.Result, false).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["DefaultQty"] = clsUtil.str2int32(f.Result).ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls clsConfig.RunOSK when the top bar button is clicked.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void grdItem_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
