/*
 * Fills the grid of menu buttons for one group, subgroup and page from the in-memory menu table
 * M_mnuItem, giving each button its picture, name, price, colours, context menu and an ITEMDATA
 * tag. MakeItemData turns a menu row into that ITEMDATA, and when QtyChanged is set it takes away
 * the quantity already in the order grid from the item's stock. The page shown lives in
 * m_mnuitem_page, and together with currentGroupCode and subGroupCode it drives the Prev and Next
 * handlers, which refill the grid one page back or forward. The click handlers pass the clicked
 * button to AddItemToGrid. The context menu raises or lowers an item's stored QTY in the ITEM
 * table by one and then calls UpdatePrices.
 */
using C1.Win.C1FlexGrid;
using EInvoice;
using EInvoice.Models;
using ZENMETOR.Util;
using Models.Enum;
using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using NorsaBex;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.Utils.SQLBackup;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using GeneralCertify;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Walks every cell of tlpMenu, with column j matched to LOCX, row i to LOCY and _page to
        /// LOCZ. A cell is shown only when exactly one menu row matches it; a cell with no match,
        /// or with duplicate matches, is hidden.
        /// </summary>
        private void fn_dispmnuitem(String _groupcode, int _page)
        {
            // The page is stored before the try, so Prev and Next step from this page even if
            // filling fails partway.
            m_mnuitem_page = _page;
            try
            {
                // Layout stays suspended while every button is changed, and the finally block
                // resumes it even after an error.
                tlpMenu.SuspendLayout();
                // A single bold font is built once and shared by every button filled in this pass.
                Font baseFont = new Font(BaseMenuItem.Name, BaseMenuItem.Size, System.Drawing.FontStyle.Bold);
                for (int i = 0; i < tlpMenu.RowCount; i++)
                {
                    for (int j = 0; j < tlpMenu.ColumnCount; j++)
                    {                       
                        // The values are compared as text, and a null SUBGROUP_CODE counts as
                        // empty, so items without a subgroup match when subGroupCode is empty. For
                        // example, the cell in column 2, row 1 on page 0 needs LOCX '2', LOCY '1'
                        // and LOCZ '0'.
                        DataRow[] curow = M_mnuItem.Select(String.Format("GROUP_CODE = '{0}' AND LOCX = '{1}' AND LOCY = '{2}' AND LOCZ = '{3}' AND ISNULL(SUBGROUP_CODE, '') = '{4}'",
                                                           _groupcode, j, i, _page, subGroupCode));
                        if (curow.Length == 1)
                        {
                            var btn = tlpMenu.GetControlFromPosition(j, i) as PMenuButton;
                            btn.Visible = true;
                            // The trimmed path is kept for the file checks, while the later
                            // lookups read the raw PICTURE value.
                            String strImageFile = curow[0]["PICTURE"].ToString().Trim();

                            // Picture errors are swallowed here, so a bad image still leaves the
                            // button with its name, price and colours.
                            try
                            {
                                if (curow[0]["PICTURE"] != null && !String.IsNullOrEmpty(curow[0]["PICTURE"].ToString()))
                                {
                                    // USECHK "1" marks the item as unavailable. The button gets
                                    // the prohibit mark over its own picture, or the prohibit
                                    // image alone when the file is missing, and the old image is
                                    // disposed first.
                                    if (curow[0]["USECHK"].ToString() == "1")
                                    {
                                        if (File.Exists(strImageFile))
                                        {
                                            if (btn.MenuImage != null)
                                                btn.MenuImage.Dispose();
                                            btn.MenuImage = null;
                                            btn.MenuImage = clsUtil.OverlayImage(Image.FromFile(curow[0]["PICTURE"].ToString()), OrderResource.Prohibit);
                                        }
                                        else
                                        {
                                            if (btn.MenuImage != null)
                                                btn.MenuImage.Dispose();
                                            btn.MenuImage = null;
                                            btn.MenuImage = OrderResource.Prohibit;
                                        }
                                    }
                                    else
                                    {
                                        if (File.Exists(strImageFile))
                                        {
                                            btn.MenuImagePath = strImageFile;
                                        }
                                        else
                                        {
                                            // A missing rooted path is rebased under the
                                            // application folder from its first "image" segment,
                                            // found without regard to case. For example,
                                            // D:\Pos\Images\a.png becomes
                                            // StartupPath\Images\a.png. A rooted path without that
                                            // segment stays as it is, fails the check below, and
                                            // leaves the button with no picture.
                                            if (Path.IsPathRooted(curow[0]["PICTURE"].ToString()))
                                            {
                                                if (curow[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image") != -1)
                                                {
                                                    var tempPath = curow[0]["PICTURE"].ToString().Trim().Substring(curow[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
                                                    strImageFile = Path.Combine(Application.StartupPath, tempPath);
                                                }
                                            }
                                            else
                                            {
                                                // A relative path is taken as relative to the
                                                // application's startup folder.
                                                strImageFile = Path.Combine(Application.StartupPath, curow[0]["PICTURE"].ToString());
                                            }

                                            if (File.Exists(strImageFile))
                                            {
                                                btn.MenuImagePath = strImageFile;
                                            }
                                            else
                                            {
                                                btn.MenuImagePath = string.Empty;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With no picture set, an unavailable item still shows the
                                    // prohibit image, and an available one shows none.
                                    if (curow[0]["USECHK"].ToString() == "1")
                                    {
                                        if (btn.MenuImage != null)
                                            btn.MenuImage.Dispose();
                                        btn.MenuImage = null;
                                        btn.MenuImage = OrderResource.Prohibit;
                                    }
                                    else
                                    {
                                        btn.MenuImagePath = string.Empty;
                                    }
                                }
                            }
                            catch
                            {
                                //Ignore
                            }
                            
                            // Counts the rows for this item code across the whole menu table, not
                            // just this group. An item placed in more than one cell gets a "* "
                            // before its name.
                            var itemcntrow = M_mnuItem.Select(String.Format("ITEM_CODE = '{0}' ", curow[0]["ITEM_CODE"].ToString()));

                            string itemcnt = string.Empty;
                            if (itemcntrow.Length != 1)
                            {
                                itemcnt = "* ";
                            }

                            // The NAMEn column is chosen by m_strPosMenuLangNumber. For any
                            // language other than 1, an empty name falls back to NAME1; for
                            // example, "2" with an empty NAME2 shows NAME1.
                            if (m_strPosMenuLangNumber == "1")
                            {
                                btn.MenuName = itemcnt + curow[0]["NAME" + m_strPosMenuLangNumber];
                            }
                            else
                            {
                                if (curow[0]["NAME" + m_strPosMenuLangNumber].ToString() == "")
                                {
                                    btn.MenuName = itemcnt + curow[0]["NAME1"];
                                }
                                else
                                {
                                    btn.MenuName = itemcnt + curow[0]["NAME" + m_strPosMenuLangNumber];
                                }
                            }

                            // The price is parsed from text and shown in the form's number format
                            // m_strformat.
                            btn.MenuPrice = clsUtil.str2float(curow[0]["PRICE"].ToString()).ToString(m_strformat);

                            btn.Font = baseFont;
                            

                            // Colours are stored as RRGGBB hex text; an empty value gives light
                            // grey for the button and black for the name.
                            if (!string.IsNullOrEmpty(curow[0]["BUTTONCOLOR"].ToString()))
                            {
                                btn.BaseColor = ConvertHexStringToColor(curow[0]["BUTTONCOLOR"].ToString());
                            }
                            else
                            {
                                btn.BaseColor = Color.FromArgb(244, 244, 244);
                            }

                            if (!string.IsNullOrEmpty(curow[0]["NAMEFONTCOLOR"].ToString()))
                            {
                                
                                btn.ForeColor = ConvertHexStringToColor(curow[0]["NAMEFONTCOLOR"].ToString());
                            }
                            else
                            {
                                btn.ForeColor = Color.Black;
                            }
                            // The tag carries the full ITEMDATA for the click handlers, and the
                            // item code goes into the context menu entries.
                            var itemData = MakeItemData(curow[0], btn, null);
                            btn.Tag = itemData;
                            AddContextToGrid(btn, itemData.itemcode);


                            // The stock lines and the out-of-stock marking are skipped in
                            // FoodOrder mode.
                            if (Util.GetCurrentMode() != ModeTypeEnum.FoodOrder)
                            {
                                // Adds a second line under the price showing the available
                                // quantity from MakeItemData.
                                if (clsConfig.codevals("CF155", 3) == "1") // CF155-3 means :AVAILABLE QTY
                                {
                                    btn.MenuPrice += Environment.NewLine + clsConfig.getmsg("1344") + ": " + itemData.AvailableQty.ToString(m_strformat);
                                }

                                // Shop items are judged on the raw QTY in the row. Other items are
                                // judged on AvailableQty, which is already net of grid quantities
                                // and floored at zero. Setting USECHK back to 1 in M_mnuItem makes
                                // later refills and later MakeItemData calls on this row treat it
                                // as unavailable.
                                if (clsConfig.codevals("CF155", 2) == "1") // CF155-2 means :OUT OF STOCK
                                {
                                    int type = clsUtil.str2int32(curow[0]["ITEMTYPE"]?.ToString());
                                    if ((Models.Enum.ItemType)type == Models.Enum.ItemType.Shop)
                                    {
                                        if (clsUtil.str2float(curow[0]["QTY"]?.ToString()) <= 0)
                                        {
                                            itemData.usechk = true;
                                            curow[0]["USECHK"] = 1;
                                            if (btn.MenuImage != null)
                                                btn.MenuImage.Dispose();
                                            btn.MenuImage = null;
                                            btn.MenuImage = OrderResource.Prohibit;
                                            btn.Tag = itemData;
                                        }
                                    }
                                    else
                                    {
                                        if (itemData.AvailableQty <= 0)
                                        {
                                            itemData.usechk = true;
                                            curow[0]["USECHK"] = 1;
                                            btn.MenuImage = OrderResource.Prohibit;
                                            btn.Tag = itemData;
                                        }
                                    }

                                }
                            }

                        }
                        else
                        {
                            // Hides the control in a cell that has no match or more than one
                            // match.
                            tlpMenu.GetControlFromPosition(j, i).Visible = false;
                        }
                    }
                }
            }
            catch (Exception exg)
            {
                // An error ends the fill, so the cells after the failing one keep whatever they
                // showed before.
                MessageBox.Show(exg.Message,
                                             "Error", MessageBoxButtons.OK,
                                             MessageBoxIcon.Error);

            }
            finally
            {
                tlpMenu.ResumeLayout();
            }
        }

        /// <summary>
        /// Reads only the first six characters as three two-digit hex pairs, so "FF8000" gives 255,
        /// 128, 0. A leading '#' or a shorter string throws, and in fn_dispmnuitem that exception
        /// reaches the outer catch.
        /// </summary>
        static Color ConvertHexStringToColor(string hexString)
        {
            int r = int.Parse(hexString.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int g = int.Parse(hexString.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int b = int.Parse(hexString.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// An empty price string makes the other overload use the row's own PRICE.
        /// </summary>
        private ITEMDATA MakeItemData(DataRow curow, object sender, BaseAddItemToGridSettings settings)
        {

            return MakeItemData(curow, "", sender, settings);
        }

        /// <summary>
        /// Copies the menu row into a new ITEMDATA, turning "1" flags into true and any other value
        /// into false.
        /// </summary>
        private ITEMDATA MakeItemData(DataRow curow, string price, object sender, BaseAddItemToGridSettings settings)
        {
            double selected = 0d;
            double qty = clsUtil.str2float(curow["QTY"]?.ToString());
            // Sums the QTY of every grid row after row 0 that has the same item code.
            if (QtyChanged)
            {
                selected = grdDatas.Rows.OfType<Row>().Where(m => m.Index != 0 && m["ITEM_CODE"]?.ToString() == curow["ITEM_CODE"]?.ToString()).Sum(m => clsUtil.str2float(m["QTY"]?.ToString()));
                // With QTY 10 and grid rows of 3, 2 and -1, selected is 4, already net of the
                // negative row, and qty is 10 - 4 = 6.
            }

            qty = clsUtil.str2float(curow["QTY"]?.ToString()) - selected;
            ITEMDATA itemdata = new ITEMDATA();
            itemdata.itemcode = curow["ITEM_CODE"].ToString();
            // Takes the first character of SUBPROCESS; an empty value throws.
            itemdata.subprocess = curow["SUBPROCESS"].ToString().ToCharArray()[0];
            itemdata.pointchk = curow["POINTCHK"].ToString() == "1" ? true : false;
            itemdata.timepricechk = curow["TIMEPRICECHK"].ToString() == "1" ? true : false;
            itemdata.usechk = curow["USECHK"].ToString() == "1" ? true : false;
            itemdata.tax1chk = curow["TAX1CHK"].ToString();
            itemdata.tax2chk = curow["TAX2CHK"].ToString();
            itemdata.tax3chk = curow["TAX3CHK"].ToString();
            itemdata.discountchk = curow["DISCOUNTCHK"].ToString() == "1" ? true : false;
            itemdata.groupcode = curow["GROUP_CODE"].ToString();
            itemdata.name1 = curow["NAME1"].ToString();
            itemdata.name2 = curow["NAME2"].ToString();
            // A non-empty price argument overrides PRICE, and either one goes through float.Parse.
            itemdata.price = float.Parse(price != "" ? price : curow["PRICE"].ToString());
            itemdata.ComboPrice = clsUtil.str2float(curow["ComboPrice"]); // for combo dialog
            itemdata.weightchk = curow["WEIGHTCHK"].ToString() == "1" ? true : false;
            itemdata.openchk = curow["OPENCHK"] != null && (curow["OPENCHK"].ToString() == "1") ? true : false;
            itemdata.tm_code = curow["TM_CODE"].ToString();
            // IsPromotion is compared as text, so both a boolean true and the string "True" give
            // true.
            itemdata.IsPromotion = curow["IsPromotion"].ToString().ToLower() == "true" ? true : false;
            itemdata.BuyCount = curow["BuyCount"].ToString();
            itemdata.FreeCount = curow["FreeCount"].ToString();
            itemdata.PromType = curow["PromType"].ToString();
            itemdata.itemType = (Models.Enum.ItemType)clsUtil.str2int32(curow["ITEMTYPE"]?.ToString());

            itemdata.AvailableQty = qty;
            itemdata.UnitCode = curow["UnitCode"]?.ToString();
            itemdata.MinimumPrice = clsUtil.str2float(curow["MinimumPrice"]);
            itemdata.IsComplimentary = curow["COMPLIMENTARY"].ToString() == "1" ? true : false;

            itemdata.hasSizes = curow["HasSizes"].ToString() == "1" ? true : false;

            // Floors the result at zero. For example, QTY 5 with 7 already in the grid gives -2,
            // which is stored as 0.
            if (itemdata.AvailableQty < 0)
            {
                itemdata.AvailableQty = 0;
            }

            // The source control and the add settings travel with the item, for whatever code
            // later receives it.
            itemdata.Sender = sender;
            itemdata.Settings = settings;
            itemdata.OriginalPrice = clsUtil.str2float(curow["OriginalPrice"]);
            itemdata.PrintOriginalPrice = curow["PrintOriginalPrice"].ToString() == "1" ? true : false;

            itemdata.ItemEventType = clsUtil.str2int32(curow["ItemEventType"].ToString());
            itemdata.ItemEventAmount = clsUtil.str2float(curow["ItemEventAmount"]);
            itemdata.EventLinkID = curow["EventLinkID"].ToString();
            itemdata.TaxId = curow["TaxId"].ToString();
            itemdata.TaxType = curow["TaxType"].ToString();

            itemdata.CATEGORY_CODE = curow["CATEGORY_CODE"]?.ToString();
            itemdata.CATEGORY_NAME = curow["CATEGORY_NAME"]?.ToString();
            itemdata.CATEGORY_COURSE_UNASSIGNABLE = clsUtil.str2Bool(curow["CourseUnassignable"]?.ToString());

            itemdata.UserDefinedType_CODE = curow["UserDefinedType_CODE"]?.ToString();
            itemdata.UserDefinedType_NAME1 = curow["UserDefinedType_NAME1"]?.ToString();
            itemdata.UserDefinedType_NAME2 = curow["UserDefinedType_NAME2"]?.ToString();
            return itemdata;
        }

        /// <summary>
        /// Stops at page 0, the first page.
        /// </summary>
        private void btnMenuPrev_Click(object sender, EventArgs e)
        {
            if (m_mnuitem_page - 1 >= 0)
            {
                fn_dispmnuitem(currentGroupCode, m_mnuitem_page - 1);
            }
        }

        /// <summary>
        /// Goes forward only when exactly one count row exists for this group and subgroup.
        /// </summary>
        private void btnMenuNext_Click(object sender, EventArgs e)
        {
            DataRow[] curow = M_mnuitemcnts.Select("ISNULL(SUBGROUP_CODE, '')='" + subGroupCode + "' AND GROUP_CODE='" + currentGroupCode + "'");
            

                if (curow.Length != 1)
                {
                    return;
                }
           
            

            // PMAX is the last zero-based page, so the check allows page + 1 up to PMAX; with PMAX
            // 2, pages 0, 1 and 2 can be reached.
            int pmax = int.Parse(curow[0]["PMAX"].ToString());

            if (m_mnuitem_page + 1 < pmax + 1)
            {
                fn_dispmnuitem(currentGroupCode, m_mnuitem_page + 1);
            }
        }

        /// <summary>
        /// Every click hides the subgroup strip and its arrows, and shrinks the side panel to the
        /// categories plus any visible sides panel.
        /// </summary>
        private void pMenuButton_MouseClick(object sender, MouseEventArgs e)
        {
            tlpSubGroup.Visible = btnSubGroupNext.Visible = btnSubGroupPrev.Visible = false;
            sideFlowLayout.Width = categories.Width + (order_sides.Visible ? order_sides.Width : 0);
            // Only the left button adds the item. A null MouseEventArgs, as in a call from code,
            // also adds it.
            if (e != null)
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        AddItemToGrid(sender, null);
                        break;
                }
            }
            else
            {
                AddItemToGrid(sender, null);
            }
        }

        /// <summary>
        /// Adds the item through the same path, but leaves the subgroup strip and side panel as
        /// they are.
        /// </summary>
        private void pMenuButton_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddItemToGrid(sender, null);
        }

        /// <summary>
        /// A new two-entry context menu is built on every fill, and each entry carries the item
        /// code in its Tag. ContextMenu_Click tells the entries apart by Index: 0 adds one and 1
        /// takes one away.
        /// </summary>
        private void AddContextToGrid(Object sender, string itemCode)
        {
            PMenuButton menuButton = (PMenuButton)sender;
            System.Windows.Forms.ContextMenu m = new System.Windows.Forms.ContextMenu();

            MenuItem menuItemPlus = new MenuItem(clsConfig.getmsg(7245), new System.EventHandler(ContextMenu_Click));
            menuItemPlus.Tag = itemCode;

            MenuItem menuItemMinus = new MenuItem(clsConfig.getmsg(7246), new System.EventHandler(ContextMenu_Click));
            menuItemMinus.Tag = itemCode;

            m.MenuItems.Add(menuItemPlus);
            m.MenuItems.Add(menuItemMinus);

            menuButton.ContextMenu = m;
        }
        private void ContextMenu_Click(object sender, System.EventArgs e)
        {

            // Runs only when security check 212 passes.
            if (CLS_COMMON.FN_Security(212))
            {
                MenuItem menuItem = (MenuItem)sender;
                // Doubles single quotes so the item code can sit inside the SQL string literals
                // below.
                string itemCode = menuItem.Tag.ToString().Replace("'", "''");
                // Only items with ITEMTYPE '0' have their stock changed here.
                int typeforItem = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE ITEM_CODE = '" + itemCode + "' AND ITEMTYPE = '0'"));
                if (typeforItem > 0)
                {
                    String qty = clsDBProcess.DBSelect("SELECT QTY FROM ITEM WHERE ITEM_CODE = '" + itemCode + "' AND ITEMTYPE = '0'");
                    Double qtyAdder = 0;
                    // Any result below zero cancels the change, so this menu never drives stock
                    // negative; for example, QTY 0 with the minus entry gives -1 and returns.
                    if (menuItem.Index == 0)
                    {
                        qtyAdder = clsUtil.str2float(qty) + 1;
                        if (qtyAdder < 0)
                        {
                            return;
                        }
                    }
                    else if (menuItem.Index == 1)
                    {
                        qtyAdder = clsUtil.str2float(qty) - 1;
                        if (qtyAdder < 0)
                        {
                            return;
                        }
                    }
                    // Saves the new quantity, then UpdatePrices refreshes the menu items so the
                    // buttons show the new stock.
                    clsDBProcess.DBExec(String.Format("UPDATE ITEM SET QTY = '{0}' WHERE ITEM_CODE = '{1}' AND ITEMTYPE = '0'",
                                                      qtyAdder, itemCode));
                    UpdatePrices(); // Refreshing the menu items
                }
            }
        }
    }
}
