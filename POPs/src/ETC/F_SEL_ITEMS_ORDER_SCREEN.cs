/*
 * Shows menu groups and their items on paged button grids, filtered by business time (default,
 * breakfast, lunch or dinner), with the data read from the COMMON database. Construction loads
 * dtMenuGroup and dtMenu. DrawMenuGroup then fills the ten group buttons for the current LOCZ page
 * and checks one. Checking a group raises chkMenuGroup_CheckedChanged, which resets the item page,
 * and DrawMenu fills each tlpMenu cell from dtMenu by LOCX, LOCY and LOCZ. The two page properties
 * redraw whenever they are set. Changing the combobox resets the period flags, blanks the buttons
 * and reloads everything, and holding a filled button turns off drop on the other grid while a
 * group button can start a move drag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.OPERATING.Settings;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Linq;

namespace POPs.ETC
{
    public partial class F_SEL_ITEMS_ORDER_SCREEN : POSForm
    {
        /// <summary>
        /// dtMenuGroup holds MENU_GROUP rows for the chosen business time, and dtMenu holds
        /// MENU_ITEM rows joined to visible ITEM rows. Each load replaces both tables wholesale,
        /// and the draw methods filter them in memory by LOCX (column), LOCY (row) and LOCZ (page).
        /// </summary>
        private System.Data.DataTable dtMenuGroup, dtMenu;
        private System.Data.DataTable dtCategory, dtItem;
        private System.Data.DataTable dtItemPrint;
        private System.Data.DataTable dtKitchenPrinter;
        private string KitchenPrinter = string.Empty;

        private DataTable CategoryData
        {
            get { return dtCategory; }
            set
            {
                dtCategory = value;
            }
        }
        /// <summary>
        /// ItemData is the table LoadItemData writes its result to; the setter only stores the
        /// value.
        /// </summary>
        private DataTable ItemData
        {
            get { return dtItem; }
            set
            {
                dtItem = value;
            }
        }

        /// <summary>
        /// Zero-based page indexes compared against LOCZ, one for the group column and one for the
        /// item grid. Writing a backing field directly changes the page without a redraw, as
        /// DrawMenuGroup(string) does.
        /// </summary>
        private int currentMenuGroupPage = 0, currentMenuPage = 0;
        /// <summary>
        /// Every assignment redraws the group column, even when the value is unchanged; the prev
        /// and next buttons rely on this to refresh the page.
        /// </summary>
        private int CurrentMenuGroupPage
        {
            get { return currentMenuGroupPage; }
            set
            {
                currentMenuGroupPage = value;
                DrawMenuGroup();
            }
        }
        /// <summary>
        /// Every set calls DrawMenu. So chkMenuGroup_CheckedChanged setting it to 0 still refreshes
        /// the grid for the newly checked group when the page was already 0.
        /// </summary>
        private int CurrentMenuPage
        {
            get { return currentMenuPage; }
            set
            {
                currentMenuPage = value;
                DrawMenu();
            }
        }

        #region Button1,2 Properties
        int DiscountApplied, PointsApplied;
        double Points;
        int MarketPrice, Disposable, OpenPrice, SalesCommission, Complimentary;
        double CommissionRate;
        CalculateBy voucherType;
        double voucherAmt;
        bool isOneByOne = false;
        private DataTable dtSettings = new DataTable();
        Models.Enum.TaxType _tax1Option;
        Models.Enum.TaxType _tax2Option;
        Models.Enum.TaxType _tax3Option;
        /// <summary>
        /// The four period flags mark which business time a placement belongs to.
        /// SetBusinessPeriodBasedOnCombobox sets at most one of them from the combobox,
        /// menuRadioButton_CheckedChanged overwrites them from the selected item's row, and
        /// chkDupMenuGroup writes them into its query.
        /// </summary>
        bool _showDefault = false;
        bool _showBreakFast = false;
        bool _showLunch = false;
        bool _showDinner = false;
        #endregion

        private bool isMenuGroupMouseDown = false;
        /// <summary>
        /// While a filled group button is held, every control in tlpMenu gets AllowDrop false, and
        /// release sets it back to true. DrawMenuGroup reads the backing field so that it does not
        /// auto-check a button during a drag.
        /// </summary>
        private bool IsMenuGroupMouseDown
        {
            get { return isMenuGroupMouseDown; }
            set
            {
                isMenuGroupMouseDown = value;
                ChangeAllowDrag(tlpMenu, !value);
            }
        }
        private bool isMenuMouseDown = false;
        /// <summary>
        /// Mirror of IsMenuGroupMouseDown: holding a filled item button turns off AllowDrop on
        /// every group button until the mouse is released.
        /// </summary>
        private bool IsMenuMouseDown
        {
            get { return isMenuMouseDown; }
            set
            {
                isMenuMouseDown = value;
                ChangeAllowDrag(tlpMenuGroup, !value);
            }
        }


        /// <summary>
        /// InitializeComponent must run first because it creates the controls and wires the
        /// combobox handler that InitBusinessTypeCombobox can trigger. A database failure surfaces
        /// as an exception from the constructor; the catch rethrows it unchanged.
        /// </summary>
        public F_SEL_ITEMS_ORDER_SCREEN()
        {
            InitializeComponent();
            try
            {
                InitBusinessTypeCombobox();
                LoadAll();
            }
            catch
            {
                throw;
            }
        }
        private string tempGroupCode = "";
        /// <summary>
        /// The load order matters. Groups load first, then items (which also resize and rebuild
        /// tlpMenu), then the print mapping, and only then DrawMenuGroup. Drawing checks a group
        /// button, and that triggers DrawMenu, which needs dtMenu and the rebuilt grid.
        /// </summary>
        private void LoadAll()
        {
            LoadMenuGroup();
            LoadMenu();
            LoadItemPrint();
            DrawMenuGroup();
        }

        /// <summary>
        /// Runs the full default construction first, then redraws the group column on the page that
        /// holds selectedGroupCode and checks that group's button. Checking it raises
        /// chkMenuGroup_CheckedChanged, which resets the item page and draws that group's items. An
        /// unknown code falls back to the normal draw.
        /// </summary>
        public F_SEL_ITEMS_ORDER_SCREEN(string selectedGroupCode) : this()
        {
            DrawMenuGroup(selectedGroupCode);
        }

        private void F_SEL_ITEMS_ORDER_SCREEN_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The four entries are positional. Indexes 0 to 3 select the DEFUALT, BREAKFAST, LUNCH and
        /// DINNER filters in LoadMenuGroup, LoadMenu and SetBusinessPeriodBasedOnCombobox, so their
        /// order must stay in step with those switches. Each entry's text comes from a message
        /// lookup.
        /// </summary>
        private void InitBusinessTypeCombobox()
        {
            cboBusinessTime.Items.Add(clsConfig.getmsg("2047"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6754"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6755"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6756"));
            // This assignment can raise SelectedIndexChanged, whose handler clears and reloads the
            // screen with index 0 in effect.
            cboBusinessTime.SelectedIndex = 0;
            // LoadMenu runs again after the index is set, so dtMenu and the resized grid follow
            // the default period.
            LoadMenu();
        }
        #region Draw

        /// <summary>
        /// Fills the ten group buttons for currentMenuGroupPage. A row shows a group only when
        /// exactly one dtMenuGroup row has that LOCZ and LOCY; zero or duplicate placements leave
        /// the button blank with a null Tag. Example: page 1 with groups at LOCY 2 and 5 fills
        /// buttons 2 and 5 and remembers button 2 as the one to check.
        /// </summary>
        private void DrawMenuGroup()
        {
            PBImgRadioButton checkedMenuGroupButton = null;
            for (int row = 0; row < tlpMenuGroup.RowCount; row++)
            {
                PBImgRadioButton button = tlpMenuGroup.GetControlFromPosition(0, row) as PBImgRadioButton;
                DataRow[] groupRows = dtMenuGroup.Select($"LOCZ = '{currentMenuGroupPage}' AND LOCY = '{row}'");
                if (groupRows.Length == 1)
                {
                    button.Text = groupRows[0]["NAME1"].ToString();
                    button.Tag = groupRows[0]["GROUP_CODE"].ToString();
                    button.Checked = false;
                    if (checkedMenuGroupButton == null)
                    {
                        checkedMenuGroupButton = button;
                    }
                }
                else
                {
                    button.Text = string.Empty;
                    button.Tag = null;
                    button.Checked = false;
                }
            }

            // During a group drag nothing is checked, so the dragged button is left alone.
            // Otherwise the first filled button is checked, or row 0 on an empty page. The loop
            // unchecked every button, so this check raises chkMenuGroup_CheckedChanged and redraws
            // the items. On an empty page the row-0 Tag is null, so the group code is empty and
            // the grid draws blank.
            if (!isMenuGroupMouseDown)
            {
                if (checkedMenuGroupButton == null)
                {
                    (tlpMenuGroup.GetControlFromPosition(0, 0) as PBImgRadioButton).Checked = true;
                }
                else
                {
                    checkedMenuGroupButton.Checked = true;
                }
            }

            // The label is one-based: page index 0 shows "Page 1".
            this.pageLabel.Text = "Page " + (CurrentMenuGroupPage +1).ToString();
        }

        /// <summary>
        /// Jumps straight to the page that holds selectedGroupCode. It writes the backing field
        /// instead of CurrentMenuGroupPage so the setter's default draw, which would check the
        /// first group, does not run first. Buttons are filled as in DrawMenuGroup(), but only the
        /// button whose GROUP_CODE equals selectedGroupCode is checked.
        /// </summary>
        private void DrawMenuGroup(string selectedGroupCode)
        {
            int page = FindGroupCodePage(selectedGroupCode);
            if(page == -1)
            {
                DrawMenuGroup();
                return;
            }
            currentMenuGroupPage = page;
            for (int row = 0; row < tlpMenuGroup.RowCount; row++)
            {
                PBImgRadioButton button = tlpMenuGroup.GetControlFromPosition(0, row) as PBImgRadioButton;
                DataRow[] groupRows = dtMenuGroup.Select($"LOCZ = '{currentMenuGroupPage}' AND LOCY = '{row}'");
                if (groupRows.Length == 1)
                {
                    button.Text = groupRows[0]["NAME1"].ToString();
                    button.Tag = groupRows[0]["GROUP_CODE"].ToString();
                    button.Checked = false;
                    if(groupRows[0]["GROUP_CODE"].ToString() == selectedGroupCode)
                    {
                        button.Checked = true;
                    }
                }
                else
                {
                    button.Text = string.Empty;
                    button.Tag = null;
                    button.Checked = false;
                }
            }
        }
        /// <summary>
        /// Returns the LOCZ page of a group, or -1 when no table is loaded or when the code matches
        /// zero or several rows. Int32.Parse throws if LOCZ is not a whole number.
        /// </summary>
        private int FindGroupCodePage(string groupCode)
        {
            if (dtMenuGroup == null) return -1;
            DataRow[] filteredGroup = dtMenuGroup.Select($"GROUP_CODE = '{groupCode}'");
            if(filteredGroup.Length == 1)
            {
                return Int32.Parse(filteredGroup[0]["LOCZ"].ToString());
            }
            return -1;
        }

        /// <summary>
        /// Fills every tlpMenu cell for the checked group and CurrentMenuPage. A cell shows an item
        /// only when exactly one dtMenu row matches its LOCX, LOCY and LOCZ; otherwise it is
        /// blanked with a null Tag and BottomHeight 0. Every button is unchecked first, so no item
        /// stays selected after a page or group change.
        /// </summary>
        private void DrawMenu()
        {
            string format = string.Empty;
            // The price display format comes from format setting "110" and is applied to the
            // parsed PRICE value.
            clsConfig.getformat("110", ref format);
            string groupCode = GetCheckedMenuGroupCode();

            for (int row = 0; row < tlpMenu.RowCount; row++)
            {
                for (int column = 0; column < tlpMenu.ColumnCount; column++)
                {
                    DataRow[] menuRows = dtMenu.Select($"GROUP_CODE = '{groupCode}' AND LOCX = '{column}' AND LOCY = '{row}' AND LOCZ = '{CurrentMenuPage}'");
                    // The grid must hold one PMenuRadioButton in each cell, as GenerateButtons
                    // creates; otherwise the cast gives null and the next line throws.
                    PMenuRadioButton button = tlpMenu.GetControlFromPosition(column, row) as PMenuRadioButton;
                    button.Checked = false;
                    if (menuRows.Length == 1)
                    {
                        button.MenuName = menuRows[0]["NAME1"].ToString();
                        button.MenuPrice = clsUtil.str2float(menuRows[0]["PRICE"].ToString(), false).ToString(format);
                        button.Tag = menuRows[0]["ITEM_CODE"].ToString();

                        button.BottomHeight = 38;
                        #region Load Item Image
                        // A PICTURE path that exists is used as is. Otherwise a rooted path is cut
                        // at its first "image" (any case) and joined to the application folder. A
                        // relative path is joined to the application folder directly. The result
                        // is used only if that file exists. Example: a missing
                        // "D:\Old\Images\a.png" becomes StartupPath\Images\a.png. A rooted path
                        // without "image" is not found and ends as an empty path.
                        var menuImagePath = string.Empty;
                        // Any exception from the path checks is swallowed, and the button keeps
                        // whatever MenuImagePath it had before this draw.
                        try
                        {
                            if (menuRows[0]["PICTURE"] != null && !string.IsNullOrEmpty(menuRows[0]["PICTURE"].ToString()))
                            {
                                menuImagePath = menuRows[0]["PICTURE"].ToString();
                                if (System.IO.File.Exists(menuImagePath))
                                {
                                    button.MenuImagePath = menuImagePath;
                                }
                                else
                                {
                                    if (System.IO.Path.IsPathRooted(menuRows[0]["PICTURE"].ToString()))
                                    {
                                        if (menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image") is int useDefaultPath && useDefaultPath != -1)
                                        {
                                            // Use the part of the path from the image folder on
                                            var extractedPath = menuRows[0]["PICTURE"].ToString().Trim().Substring(menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));

                                            menuImagePath = System.IO.Path.Combine(Application.StartupPath, extractedPath);
                                        }
                                    }
                                    else
                                    {
                                        menuImagePath = System.IO.Path.Combine(Application.StartupPath, menuRows[0]["PICTURE"].ToString());
                                    }

                                    if (System.IO.File.Exists(menuImagePath))
                                    {
                                        button.MenuImagePath = menuImagePath;
                                    }
                                    else
                                    {
                                        button.MenuImagePath = string.Empty;
                                    }
                                }
                            }
                            else
                            {
                                button.MenuImagePath = string.Empty;
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    else
                    {
                        button.MenuImagePath = string.Empty;

                        button.MenuName = string.Empty;
                        button.MenuPrice = string.Empty;
                        button.Tag = null;
                        button.BottomHeight = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the stored procedure dbo.PROC_FIX_MENU_GROUP through SelectQuery; neither its rows
        /// nor its success flag are read. LoadMenuGroup calls it before every group query.
        /// </summary>
        private void fixMenuGroup()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("dbo.PROC_FIX_MENU_GROUP ");
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            dbm.SelectQuery(sb.ToString());
        }

        /// <summary>
        /// Loads the groups for the chosen business time. Groups with GROUP_TYPE '1' are excluded,
        /// and a NULL GROUP_TYPE counts as '0'. With no combobox selection (index -1) no period
        /// filter is added, so groups of every period load.
        /// </summary>
        private void LoadMenuGroup()
        {
            fixMenuGroup();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT GROUP_CODE, NAME1, HIDE, LOCX, LOCY, LOCZ, PICTURE, BUTTONCOLOR, NAMEFONTCOLOR, DEFAULTCHK, '0' AS REG_CATEGORY");
            sb.AppendLine("  , BREAKFAST,LUNCH,DINNER,DEFUALT, NAME2  ");
            sb.AppendLine("  FROM MENU_GROUP ");
            sb.AppendLine(" WHERE ISNULL(GROUP_TYPE,'0') <> '1'");
            switch (cboBusinessTime.SelectedIndex)
            {
                case 0:
                    sb.AppendLine(" AND DEFUALT = 1");
                    break;
                case 1:
                    sb.AppendLine(" AND BREAKFAST = 1");
                    break;
                case 2:
                    sb.AppendLine(" AND LUNCH = 1");
                    break;
                case 3:
                    sb.AppendLine(" AND DINNER = 1");
                    break;
                default:
                    break;
            }

            // A new table is assigned before the query runs. If the query fails, the previous rows
            // are already gone and a plain Exception propagates to the caller.
            dtMenuGroup = new System.Data.DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (!dbm.SelectQuery(sb.ToString(), dtMenuGroup))
            {
                throw new System.Exception();
            }
        }

        /// <summary>
        /// Loads item placements for the chosen period and keeps only items whose ITEM row has HIDE
        /// '0'. The period test uses MENU_ITEM's own flags, not the group's. After loading, it
        /// resizes tlpMenu and rebuilds its buttons, so each call discards the current grid buttons
        /// and any checked item.
        /// </summary>
        private void LoadMenu()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.GROUP_CODE, A.ITEM_CODE");
            sb.AppendLine("     , A.LOCX, A.LOCY, A.LOCZ, A.BREAKFAST, A.LUNCH, A.DINNER, A.DEFUALT");
            sb.AppendLine("     , BUTTONCOLOR, NAMEFONTCOLOR");
            sb.AppendLine("     , B.NAME1, B.PRICE, B.PICTURE");
            sb.AppendLine("     , B.TAX1CHK");
            sb.AppendLine("     , B.TAX2CHK");
            sb.AppendLine("     , B.TAX3CHK");
            sb.AppendLine("     , B.DISCOUNTCHK");
            sb.AppendLine("     , B.HIDE");
            sb.AppendLine(" FROM MENU_ITEM A");
            sb.AppendLine("INNER JOIN ITEM B");
            sb.AppendLine("   ON A.ITEM_CODE = B.ITEM_CODE");
            sb.AppendLine("  AND B.HIDE = '0'");
            switch (cboBusinessTime.SelectedIndex)
            {
                case 0:
                    sb.AppendLine(" AND A.DEFUALT = 1");
                    break;
                case 1:
                    sb.AppendLine(" AND A.BREAKFAST = 1");
                    break;
                case 2:
                    sb.AppendLine(" AND A.LUNCH = 1");
                    break;
                case 3:
                    sb.AppendLine(" AND A.DINNER = 1");
                    break;
                default:
                    break;
            }
            // As in LoadMenuGroup, the old table is replaced before the query. A failed query
            // throws, and the grid resize below does not happen.
            dtMenu = new System.Data.DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (!dbm.SelectQuery(sb.ToString(), dtMenu))
            {
                throw new System.Exception();
            }

            // The grid size comes from setting BT304. An empty setting or a negative number falls
            // back to FourXFive (five rows of four); any other number is cast straight to
            // MenuGridSize. This must run before GenerateButtons, which builds one button per cell
            // of the resized grid.
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("BT304", 1)))
            {
                F_SET_MENU_DESIGN.AdjustButtonsBySize(tlpMenu, MenuGridSize.FourXFive);
            }
            else
            {
                var setValue = clsUtil.str2int32(clsConfig.codevals("BT304", 1));
                F_SET_MENU_DESIGN.AdjustButtonsBySize(tlpMenu, setValue < 0 ? MenuGridSize.FourXFive : (MenuGridSize)setValue);
            }

            GenerateButtons();

        }

        /// <summary>
        /// Generate PMenuRadioButtons so it can be set based on the window size
        /// </summary>
        private void GenerateButtons()
        {
            // Removes every cell button and creates one PMenuRadioButton per cell of the current
            // RowCount by ColumnCount, docked to fill and wired to the item check and mouse
            // handlers. DrawMenu overwrites or clears the placeholder name, price and text. Layout
            // is suspended so the grid lays out once, at ResumeLayout.
            tlpMenu.SuspendLayout();
            tlpMenu.Controls.Clear();

            for(int row = 0; row < tlpMenu.RowCount; row++)
            {
                for(int column = 0; column < tlpMenu.ColumnCount; column++)
                {
                    PMenuRadioButton button = new PMenuRadioButton();
                    button.Dock = System.Windows.Forms.DockStyle.Fill;
                    button.AllowDrop = true;
                    button.BackColor = System.Drawing.Color.Transparent;
                    button.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
                    button.BottomHeight = 38;
                    button.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(209)))), ((int)(((byte)(248)))));
                    button.CheckedForeColor = System.Drawing.Color.Navy;
                    button.Location = new System.Drawing.Point(437, 189);
                    button.Margin = new System.Windows.Forms.Padding(1);
                    button.MenuImagePath = "";
                    button.MenuName = "Menu Name";
                    button.MenuPrice = "123.12";
                    button.Name = "menuRadioButton14";
                    button.Size = new System.Drawing.Size(107, 92);
                    button.TabIndex = 88;
                    button.Text = "pMenuRadioButton15";
                    button.UseVisualStyleBackColor = true;
                    button.CheckedChanged += new System.EventHandler(this.menuRadioButton_CheckedChanged);
                    button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuRadioButton_MouseDown);
                    button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menuRadioButton_MouseUp);
                    tlpMenu.Controls.Add(button, column, row);
                }
            }
            tlpMenu.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Loads the ITEM_PRINT mapping of ITEM_CODE to BAS_PT, ordered by BAS_PT, into
        /// dtItemPrint; a failed query throws.
        /// </summary>
        private void LoadItemPrint()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ITEM_CODE, BAS_PT");
            sb.AppendLine("FROM ITEM_PRINT");
            sb.AppendLine("ORDER BY BAS_PT");

            dtItemPrint = new System.Data.DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (!dbm.SelectQuery(sb.ToString(), dtItemPrint))
            {
                throw new System.Exception();
            }
        }

        /// <summary>
        /// For type "S" it returns visible 'S' categories. Any other type returns visible 'I'
        /// categories that have at least one item with ITEMTYPE '2' and USECHK other than 2.
        /// Because the WHERE clause tests columns of A, the LEFT JOIN acts like an inner join, so
        /// categories without such items drop out. A failed query throws.
        /// </summary>
        private System.Data.DataTable GetItemCategory(string type)
        {
            StringBuilder sb = new StringBuilder();

            if (type == "S")
            {
                sb.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
                sb.AppendLine("  FROM ITEM_CATEGORY ");
                sb.AppendLine(" WHERE CATEGORY_TYPE = 'S'");
                sb.AppendLine("  AND HIDE <> 1 ");
            }
            else
            {
                sb.AppendLine("SELECT B.CATEGORY_CODE, B.CATEGORY_NAME ");
                sb.AppendLine("  FROM ITEM_CATEGORY B ");
                sb.AppendLine("  LEFT JOIN ITEM A ON B.CATEGORY_CODE = A.CATEGORY_CODE");
                sb.AppendLine(" WHERE B.CATEGORY_TYPE = 'I' ");
                sb.AppendLine("   AND B.HIDE <> 1 AND A.USECHK <> 2 ");
                sb.AppendLine("   AND A.ITEMTYPE = '2'");
                sb.AppendLine(" GROUP BY B.CATEGORY_NAME, B.CATEGORY_CODE  ");
                sb.AppendLine("HAVING COUNT (*) > 0 ");
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(sb.ToString(), dt))
            {
                return dt;
            }

            throw new System.Exception();
        }

        /// <summary>
        /// Replaces ItemData with the items of one category, ordered by name. A failed query throws
        /// and leaves ItemData unchanged.
        /// </summary>
        private void LoadItemData(string categoryCode, string type)
        {
            StringBuilder sb = new StringBuilder();
            // Single quotes are doubled before the code goes into the SQL text, so O'Brien becomes
            // O''Brien. A null code formats as an empty string and matches CATEGORY_CODE ''.
            string safeCategoryCode = categoryCode?.Replace("'", "''");

            if (type == "S")
            {
                sb.AppendLine("SELECT A.ITEM_CODE");
                sb.AppendLine("     , A.NAME1");
                // For "S" categories, IN_MENU counts placements in groups with HIDE 0 and
                // GROUP_TYPE other than '1', and it is 0 when there are none. Item code '100000'
                // is always left out of this branch.
                sb.AppendLine("     , ISNULL(C.COUNT,0) AS [IN_MENU]");
                sb.AppendLine("     , A.PICTURE");
                sb.AppendLine("     , A.PRICE");
                sb.AppendLine("  FROM ITEM A       ");
                sb.AppendLine("  LEFT JOIN ITEM_CATEGORY B  ");
                sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE       ");
                sb.AppendLine("  LEFT JOIN (SELECT I.ITEM_CODE");
                sb.AppendLine("                  , COUNT(I.ITEM_CODE) AS 'COUNT'");
                sb.AppendLine("               FROM MENU_ITEM I");
                sb.AppendLine("               JOIN MENU_GROUP G ");
                sb.AppendLine("                 ON I.GROUP_CODE = G.GROUP_CODE");
                sb.AppendLine("              WHERE G.HIDE = 0 ");
                sb.AppendLine("                AND ISNULL(G.GROUP_TYPE,'0') <> '1'");
                sb.AppendLine("              GROUP BY I.ITEM_CODE) C ");
                sb.AppendLine("    ON A.ITEM_CODE = C.ITEM_CODE  ");
                sb.AppendLine(" WHERE A.HIDE <> '1' ");
                sb.AppendLine("   AND B.CATEGORY_TYPE = 'S' ");
                sb.AppendLine("   AND B.HIDE <> 1  ");
                sb.AppendLine("   AND A.USECHK <> 2 ");
                sb.AppendLine(string.Format("   AND A.CATEGORY_CODE = '{0}'", safeCategoryCode));
                sb.AppendLine("   AND A.ITEM_CODE <> '100000'");
                sb.AppendLine(" ORDER BY A.NAME1 ");
            }
            else
            {
                // For other categories, IN_MENU counts every MENU_ITEM row for the item, whatever
                // its group. PICTURE comes back as an empty string.
                sb.AppendLine("SELECT A.ITEM_CODE, NAME1, COUNT(C.ITEM_CODE) AS [IN_MENU]");
                sb.AppendLine("     , '' AS PICTURE");
                sb.AppendLine("     , A.PRICE");
                sb.AppendLine("  FROM ITEM A ");
                sb.AppendLine("  LEFT JOIN ITEM_CATEGORY B");
                sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE  ");
                sb.AppendLine("  LEFT JOIN MENU_ITEM C");
                sb.AppendLine("    ON C.ITEM_CODE = A.ITEM_CODE");
                sb.AppendLine(" WHERE A.HIDE <> '1' AND B.CATEGORY_TYPE = 'I'  ");
                sb.AppendLine("   AND B.HIDE <> 1  AND A.USECHK <>2 ");
                sb.AppendLine("   AND A.ITEMTYPE = '2' ");
                sb.AppendLine(string.Format("   AND A.CATEGORY_CODE =  '{0}'", safeCategoryCode));
                sb.AppendLine("  GROUP BY NAME1, A.ITEM_CODE, A.PRICE");
                sb.AppendLine("  ORDER BY NAME1");
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(sb.ToString(), dt))
            {
                ItemData = dt;
                return;
            }

            throw new System.Exception();
        }

        #region Event
        private void chkMenuGroup_Click(object sender, EventArgs e)
        {
            PBImgRadioButton button = sender as PBImgRadioButton;
        }

        /// <summary>
        /// Acts only when a group becomes checked, not when it is unchecked. Resetting the page
        /// through the property redraws the items of the new group from page 0.
        /// </summary>
        private void chkMenuGroup_CheckedChanged(object sender, EventArgs e)
        {
            PBImgRadioButton button = sender as PBImgRadioButton;
            if (!button.Checked) return;
            CurrentMenuPage = 0;
        }

        /// <summary>
        /// An empty cell shows message 5658 and stops. For a filled cell, the matching dtMenu row
        /// sets the period flags, and message 5659 is shown even when no single row matched.
        /// </summary>
        private void menuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            PMenuRadioButton button = sender as PMenuRadioButton;
            if (!button.Checked) return;

            if (button.Tag == null)
            {
                lblMessage.Text = clsConfig.getmsg("5658");
                return;
            }

            string groupCode = GetCheckedMenuGroupCode();
            string itemCode = button.Tag.ToString();
            TableLayoutPanelCellPosition Buttonposition = GetCheckedMenuButtonPosition();

            // The lookup also uses the checked button's cell and the current page, so an item
            // placed in two cells resolves to the row of the cell that was clicked.
            DataRow[] menuRows = dtMenu.Select($"GROUP_CODE = '{groupCode}' AND ITEM_CODE = '{itemCode}' AND LOCX = '{Buttonposition.Column}' AND LOCY = '{Buttonposition.Row}' AND LOCZ = '{CurrentMenuPage}'");
            if (menuRows.Length == 1)
            {
                #region Load Item Image

                var IFile = menuRows[0]["PICTURE"].ToString().Trim();
                try
                {
                    if (menuRows[0]["PICTURE"] != null && !string.IsNullOrEmpty(menuRows[0]["PICTURE"].ToString()))
                    {
                        if (!System.IO.File.Exists(IFile))
                        {
                            if (System.IO.Path.IsPathRooted(menuRows[0]["PICTURE"].ToString()))
                            {
                                if (menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image") is int useDefaultPath && useDefaultPath != -1)
                                {
                                    // Use the part of the path from the image folder on
                                    var extractedPath = menuRows[0]["PICTURE"].ToString().Trim().Substring(menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));

                                    IFile = System.IO.Path.Combine(Application.StartupPath, extractedPath);
                                }
                            }
                            else
                            {
                                IFile = System.IO.Path.Combine(Application.StartupPath, menuRows[0]["PICTURE"].ToString());
                            }

                            if (!System.IO.File.Exists(IFile))
                            {
                                IFile = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        IFile = string.Empty;
                    }
                }
                catch
                {
                }

                #endregion

                // Any value other than "0" counts as true, including a database null, which reads
                // as an empty string.
                _showDefault = menuRows[0]["DEFUALT"]?.ToString() != "0";
                _showBreakFast = menuRows[0]["BREAKFAST"]?.ToString() != "0";
                _showLunch = menuRows[0]["LUNCH"]?.ToString() != "0";
                _showDinner = menuRows[0]["DINNER"]?.ToString() != "0";
            }

            lblMessage.Text = clsConfig.getmsg("5659");
        }

        /// <summary>
        /// The previous buttons stop at page 0.
        /// </summary>
        private void btnMenuGroupPrev_Click(object sender, EventArgs e)
        {
            if (CurrentMenuGroupPage > 0)
            {
                CurrentMenuGroupPage--;
            }
        }
        /// <summary>
        /// Next has no upper bound. Past the last page, the group column goes blank and row 0 is
        /// checked with a null Tag, so the item grid draws empty too.
        /// </summary>
        private void btnMenuGroupNext_Click(object sender, EventArgs e)
        {
            CurrentMenuGroupPage++;
        }

        private void btnMenuPrev_Click(object sender, EventArgs e)
        {
            if (CurrentMenuPage > 0)
            {
                CurrentMenuPage--;
            }
        }
        /// <summary>
        /// As with groups, paging past the last item page shows a grid of empty cells.
        /// </summary>
        private void btnMenuNext_Click(object sender, EventArgs e)
        {
            CurrentMenuPage++;
        }

        /// <summary>
        /// Pressing a filled item turns off drop on the group buttons. Pressing an empty cell
        /// clears the flag, and releasing always clears it.
        /// </summary>
        private void menuRadioButton_MouseDown(object sender, MouseEventArgs e)
        {
            PMenuRadioButton button = sender as PMenuRadioButton;
            if (button.Tag != null)
            {
                IsMenuMouseDown = true;
            }
            else
            {
                IsMenuMouseDown = false;
            }
        }
        private void menuRadioButton_MouseUp(object sender, MouseEventArgs e)
        {
            IsMenuMouseDown = false;
        }

        /// <summary>
        /// Pressing a filled group turns off drop on the item cells. Pressing an empty row clears
        /// the flag, and releasing always clears it.
        /// </summary>
        private void chkMenuGroup_MouseDown(object sender, MouseEventArgs e)
        {
            PBImgRadioButton button = sender as PBImgRadioButton;
            if (button.Tag != null)
            {
                IsMenuGroupMouseDown = true;
            }
            else
            {
                IsMenuGroupMouseDown = false;
            }
        }
        /// <summary>
        /// While a filled group button is held, a mouse move checks it, which redraws its items,
        /// and then starts a Move drag with the button itself as the data. DoDragDrop does not
        /// return until the drag ends. If the held button's Tag is null, the drag state is cleared
        /// instead.
        /// </summary>
        private void chkMenuGroup_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMenuGroupMouseDown)
            {
                PBImgRadioButton button = sender as PBImgRadioButton;
                if (button.Tag == null)
                {
                    IsMenuGroupMouseDown = false;
                    return;
                }
                button.Checked = true;
                button.DoDragDrop(button, DragDropEffects.Move);
            }
        }
        private void chkMenuGroup_MouseUp(object sender, MouseEventArgs e)
        {
            IsMenuGroupMouseDown = false;
        }
        #endregion

        #region Binding ComboBoxs
        /// <summary>
        /// Binds a copy of dtData, showing CATEGORY_NAME and returning CATEGORY_CODE as the value.
        /// Because it is a copy, later edits to dtData do not reach the combobox.
        /// </summary>
        private void BindingCombo_ItemCategory(ComboBox cboTarget, DataTable dtData)
        {
            DataRow row = dtData.NewRow();
            row["CATEGORY_CODE"] = string.Empty;
            row["CATEGORY_NAME"] = string.Empty;

            cboTarget.DataSource = dtData.Copy();
            cboTarget.DisplayMember = "CATEGORY_NAME";
            cboTarget.ValueMember = "CATEGORY_CODE";
        }


        #endregion // Binding
        #region CheckDuplicate
        /// <summary>
        /// Returns true when MENU_GROUP has a group at the given row on the current group page with
        /// exactly the same four period flags, and false when it has none. A failed query also
        /// returns true. Example: with only _showLunch set, the query needs BREAKFAST 0, LUNCH 1,
        /// DINNER 0 and DEFUALT 0, so a group flagged for both lunch and dinner does not count.
        /// </summary>
        private bool chkDupMenuGroup(int row)
        {
            bool returnValue = true;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT GROUP_CODE FROM MENU_GROUP");
            sb.AppendLine($" WHERE LOCY = '{row}' ");
            sb.AppendLine($" AND LOCZ = '{CurrentMenuGroupPage}' ");
            sb.AppendLine($" AND BREAKFAST = '{(_showBreakFast ? 1 : 0)}' ");
            sb.AppendLine($" AND LUNCH = '{(_showLunch ? 1 : 0)}' ");
            sb.AppendLine($" AND DINNER = '{(_showDinner ? 1 : 0)}' ");
            sb.AppendLine($" AND DEFUALT = '{(_showDefault ? 1 : 0)}' ");

            DBManager dbm = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            if (dbm.SelectQuery(sb.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    returnValue = true;
                }
                else
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }
        #endregion
        #region GetSelectedMenuButtons
        /// <summary>
        /// Returns the current checked menu group button of tlpMenuGroup
        /// </summary>
        private Control GetCheckedMenuGroup()
        {
            // Returns the first checked group button in Controls order, or null. It ignores Tag,
            // so a checked empty row is still returned.
            foreach (Control control in tlpMenuGroup.Controls)
            {
                if (control is PBImgRadioButton button && button.Checked)
                {
                    return control;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the current checked button of tlpMenu
        /// </summary>
        private Control GetCheckedMenu()
        {
            // Returns the first checked item button in Controls order, or null, whether or not its
            // cell holds an item.
            foreach (Control control in tlpMenu.Controls)
            {
                if (control is PMenuRadioButton button && button.Checked)
                {
                    return control;
                }
            }

            return null;
        }

        /// <summary>
        /// Grid row of the checked group button, or -1 when none is checked.
        /// </summary>
        private int GetCheckedMenuGroupButtonPosition()
        {
            Control button = GetCheckedMenuGroup();
            if (button == null)
            {
                return -1;
            }
            return this.tlpMenuGroup.GetCellPosition(button).Row;
        }
        /// <summary>
        /// Cell of the checked item button, or (-1, -1) when none is checked;
        /// menuRadioButton_CheckedChanged uses its column and row as LOCX and LOCY.
        /// </summary>
        private TableLayoutPanelCellPosition GetCheckedMenuButtonPosition()
        {
            Control button = GetCheckedMenu();
            if (button == null)
            {
                return new TableLayoutPanelCellPosition(-1, -1);
            }
            return this.tlpMenu.GetCellPosition(button);
        }

        /// <summary>
        /// Returns an empty string when no group is checked or the checked row is empty. DrawMenu
        /// then filters on GROUP_CODE '', which matches only rows stored with that code.
        /// </summary>
        private string GetCheckedMenuGroupCode()
        {
            Control checkedButton = GetCheckedMenuGroup();
            if (checkedButton == null)
            {
                return string.Empty;
            }

            if (checkedButton.Tag == null)
            {
                return string.Empty;
            }

            return checkedButton.Tag.ToString();
        }
        /// <summary>
        /// Same rule for the item grid: an empty string when nothing is checked or the checked cell
        /// is empty, and otherwise the ITEM_CODE stored in Tag.
        /// </summary>
        private string GetCheckedMenuCode()
        {
            Control checkedButton = GetCheckedMenu();
            if (checkedButton == null)
            {
                return string.Empty;
            }

            if (checkedButton.Tag == null)
            {
                return string.Empty;
            }

            return checkedButton.Tag.ToString();
        }
        #endregion
        #region UpDownCut
        /// <summary>
        /// Enables or disables Drag and Drop among buttons in the tableLayout
        /// </summary>
        /// <param name="container"></param>
        /// <param name="isAllowDrag"></param>
        private void ChangeAllowDrag(ScrollableControl container, bool isAllowDrag)
        {
            // Only the direct children of container are changed, which here are the grid buttons.
            foreach (Control control in container.Controls)
            {
                control.AllowDrop = isAllowDrag;
            }
        }
        /// <summary>
        /// Checks and returns the first empty cell after position, scanning row by row to the end
        /// of the grid without wrapping, and returns null when none is left. Cells are numbered
        /// column + ColumnCount × row, so in a 5-column grid position (3, 1) starts the scan at 9,
        /// which is column 4, row 1. Checking the cell raises menuRadioButton_CheckedChanged, which
        /// shows message 5658.
        /// </summary>
        private PMenuRadioButton CheckNextEmptyMenuButton(TableLayoutPanelCellPosition position)
        {
            int totalButtonNumbers = this.tlpMenu.ColumnCount * this.tlpMenu.RowCount;
            int firstPosition = position.Column + this.tlpMenu.ColumnCount * position.Row + 1;
            for (int i = firstPosition; i < totalButtonNumbers; i++)
            {
                int column = i % this.tlpMenu.ColumnCount;
                int row = i / this.tlpMenu.ColumnCount;
                if ((this.tlpMenu.GetControlFromPosition(column, row) as PMenuRadioButton).Tag == null)
                {
                    PMenuRadioButton button = (PMenuRadioButton)(this.tlpMenu.GetControlFromPosition(column, row));
                    button.Checked = true;
                    return button;
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Closes the form with no other action.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters. The period flags follow the new index first, then the group buttons
        /// are blanked and the item grid rebuilt, and then all data reloads under the new filter
        /// and is redrawn.
        /// </summary>
        private void cboBusinessTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBusinessPeriodBasedOnCombobox();
            ClearAll();
            LoadAll();
        }

        /// <summary>
        /// Clears all four flags and then sets the one that matches the index, so index -1 leaves
        /// all four false.
        /// </summary>
        private void SetBusinessPeriodBasedOnCombobox()
        {
            _showDefault = false;
            _showBreakFast = false;
            _showLunch = false;
            _showDinner = false;
            switch (cboBusinessTime.SelectedIndex)
            {
                case 0:
                    _showDefault = true;
                    break;
                case 1:
                    _showBreakFast = true;
                    break;
                case 2:
                    _showLunch = true;
                    break;
                case 3:
                    _showDinner = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Blanks and unchecks every group button and rebuilds the item grid, so no old group code
        /// or item remains before LoadAll redraws.
        /// </summary>
        private void ClearAll()
        {
            for (int row = 0; row < tlpMenuGroup.RowCount; row++)
            {
                PBImgRadioButton button = tlpMenuGroup.GetControlFromPosition(0, row) as PBImgRadioButton;
                button.Checked = false;
                button.Text = string.Empty;
                button.Tag = null;
                button.Checked = false;
            }

            GenerateButtons();
        }
    }
}
