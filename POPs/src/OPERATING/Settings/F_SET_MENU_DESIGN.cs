/*
 * Lets the user change how menu groups and menu items are displayed: group and item text size,
 * item font and button colors, group font color, and the item grid's columns and rows. Each change
 * is written straight back to the database. Group and item rows are read into DataTables, and each
 * button is filled by matching LOCX, LOCY and LOCZ against its column, row and current page.
 * Checking a group button resets the item page, and the CurrentMenuPage setter redraws the item
 * grid and reloads item data. Item buttons are created only in cmbMenuSize_SelectedIndexChanged,
 * which first runs when LoadMenu sets the stored size. The first confirmed size change snapshots
 * both menu tables so the restore button can write them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using Models.CSharp;
using System.Data.SqlClient;
using DorteRel;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DESIGN : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Grid size used when the stored size setting is blank or negative. Its int value is used
        /// directly as a cmbMenuSize index.
        /// </summary>
        public const Models.Enum.MenuGridSize DEFAULT_SIZE = Models.Enum.MenuGridSize.FiveXSix;

        /// <summary>
        /// Group rows from LoadMenuGroup, filtered by business period. DrawMenuGroup selects from
        /// it by LOCZ page and LOCY row.
        /// </summary>
        private DataTable dtMenuGroup;
        /// <summary>
        /// Item rows joined with ITEM, from LoadMenu. DrawMenu selects from it by group code, LOCX,
        /// LOCY and LOCZ.
        /// </summary>
        private DataTable dtMenu;
        /// <summary>
        /// Snapshot of the whole MENU_GROUP and MENU_ITEM tables. It is filled once, on the first
        /// confirmed size change, and kept for the form's lifetime; btnRestoreSizes_MouseClick
        /// writes it back.
        /// </summary>
        DataSet dsMenu = new DataSet();
        /// <summary>
        /// Size index stored under BASD_CODE 304 when the snapshot was taken. Restoring writes it
        /// back and selects it in cmbMenuSize.
        /// </summary>
        int oldMenuSize;

        /// <summary>
        /// Setting the group page redraws the ten group buttons at once. That also checks a group
        /// and so resets the item page.
        /// </summary>
        private int CurrentMenuGroupPage
        {
            set
            {
                currentMenuGroupPage = value;
                DrawMenuGroup();
            }
            get
            {
                return currentMenuGroupPage;
            }
        }
        private int currentMenuGroupPage;

        /// <summary>
        /// Setting the item page draws the grid from the dtMenu already loaded, then reloads item
        /// rows and the stored size settings.
        /// </summary>
        private int CurrentMenuPage
        {
            get { return currentMenuPage; }
            set
            {
                currentMenuPage = value;
                DrawMenu();
                LoadMenu();
            }
        }
        private int currentMenuPage;
        /// <summary>
        /// When false, a size change only rebuilds the grid and skips the snapshot, UpdateMenuSize,
        /// the restore button and the reload. LoadMenu and the restore clear it while they set
        /// cmbMenuSize from stored data.
        /// </summary>
        private bool showWarningMessage;
        private bool isMultiMenu;
        private bool _showDefault;
        private bool _showBreakFast;
        private bool _showLunch;
        private bool _showDinner;
        /// <summary>
        /// Combo index of the last size change that completed. A refused size reverts to it.
        /// </summary>
        private int LastSelectedIndex { get; set; }

        public F_SET_MENU_DESIGN()
        {
            InitializeComponent();

            try
            {
                isMultiMenu =
                    ZENMETOR.Util.clsConfig.codevals("CF155", 13).ToBool();

                // Must run before anything calls LoadMenu, because LoadMenu selects a size by
                // index in cmbMenuSize.
                this.InitCombos();
                // Setting the period combo's index here raises
                // cboBusinessTime_SelectedIndexChanged, so data is loaded and drawn once before
                // the calls below repeat it with the same selection.
                InitBusinessTypeCombobox();

                LoadMenuGroup();
                LoadMenu();
                DrawMenuGroup();
            }
            catch
            {
                throw new Exception("");
            }
        }

        private void InitCombos()
        {
            // Enum.GetValues returns members sorted by value, and cmbMenuSize_SelectedIndexChanged
            // casts the combo index straight back to MenuGridSize. Index and enum value therefore
            // stay equal only while the values run consecutively from zero.
            foreach (int item in Enum.GetValues(typeof(Models.Enum.MenuGridSize)))
            {
                cmbMenuSize.Items.Add(GetSizeOfGrid((Models.Enum.MenuGridSize)item));
            }
        }

        #region[Business Type Functions]
        private void InitBusinessTypeCombobox()
        {
            // Index 0 of these four entries keeps only the DEFUALT condition in LoadMenuGroup and
            // LoadMenu; indices 1 to 3 add the BREAKFAST, LUNCH and DINNER conditions in that
            // order.
            cboBusinessTime.Items.Add(ZENMETOR.Util.clsConfig.getmsg("2047"));
            cboBusinessTime.Items.Add(ZENMETOR.Util.clsConfig.getmsg("6754"));
            cboBusinessTime.Items.Add(ZENMETOR.Util.clsConfig.getmsg("6755"));
            cboBusinessTime.Items.Add(ZENMETOR.Util.clsConfig.getmsg("6756"));
            // Raises cboBusinessTime_SelectedIndexChanged, which loads both tables and draws the
            // groups.
            cboBusinessTime.SelectedIndex = 0;
            // In delivery mode the period combo is hidden here, but the Load handler later sets
            // its visibility again from configuration.
            if (POPs.UTIL.PME_Common.CurrentMode == ModeTypeEnum.DELIVERY)
            {
                cboBusinessTime.Visible = false;
            }
            LoadMenu();
        }
        #endregion [Business Type Functions]


        private void F_SET_MENU_DESIGN_Load(object sender, EventArgs e)
        {
            // Doubling the ampersand stops the label treating it as a mnemonic prefix, so it shows
            // literally.
            this.lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("5688").Replace("&", "&&");
            // Load runs after the constructor, so this assignment decides the combo's final
            // visibility.
            cboBusinessTime.Visible = ZENMETOR.Util.clsConfig.codevals("CF155", 13) == "1";//multi menu
        }

        #region [Draw Menus]
        /// <summary>
        /// Fills the ten group buttons for currentMenuGroupPage from dtMenuGroup, then checks one.
        /// The check raises chkMenuGroup_CheckedChanged, which resets the item page and redraws the
        /// items.
        /// </summary>
        private void DrawMenuGroup()
        {
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton firstMenuGroup = null;
            for (int row = 0; row < tlpMenuGroup.RowCount; row++)
            {
                RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton mg =
                        this.tlpMenuGroup.GetControlFromPosition(0, row) as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;

                // Example: page 1, row 3 filters LOCZ = '1' AND LOCY = '3'. LOCX is not used
                // because the group panel has a single column.
                DataRow[] dr =
                    dtMenuGroup.Select(string.Format(
                                                            "LOCZ = '{0}' AND LOCY = '{1}'",
                                                            currentMenuGroupPage,
                                                            row
                                                       )
                                         );

                // Only an exact single match fills a slot. No match, or duplicate rows at the same
                // position, leave it blank and disabled with a null Tag.
                if (dr.Length == 1)
                {
                    mg.Text = dr[0]["NAME1"].ToString();
                    // The Tag holds the group code that GetCheckedMenuGroupCode and the group
                    // color save read back.
                    mg.Tag = dr[0]["GROUP_CODE"].ToString();
                    mg.Checked = false;
                    mg.Enabled = true;
                    if (firstMenuGroup == null)
                    {
                        firstMenuGroup = mg;
                    }

                    // Group text size comes from numericUpDown1, which LoadMenuGroup sets from the
                    // stored value.
                    mg.Font = new Font("Tahoma", (float)numericUpDown1.Value, FontStyle.Bold);
                    mg.ForeColor = ConvertHexStringToColor(dr[0]["NAMEFONTCOLOR"].ToString());
                }
                else
                {
                    mg.Text = string.Empty;
                    mg.Tag = null;
                    mg.Checked = false;
                    mg.Enabled = false;
                }
            }

            // With no filled slot on the page, the row-0 button is checked anyway so the item grid
            // still redraws. Its Tag is null, so GetCheckedMenuGroupCode yields an empty code.
            if (firstMenuGroup == null)
            {
                (this.tlpMenuGroup.GetControlFromPosition(0, 0) as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton).Checked = true;
            }
            else
            {
                firstMenuGroup.Checked = true;
            }
        }

        /// <summary>
        /// Fills each cell of tlpMenu for the checked group and CurrentMenuPage. Every cell must
        /// hold a PMenuCheckedButton, as GenerateButtons creates.
        /// </summary>
        private void DrawMenu()
        {
            string curfmt = string.Empty;
            // curfmt receives the price format string used below.
            ZENMETOR.Util.clsConfig.getformat(ZENMETOR.Util.clsConfig.C110, ref curfmt);

            string chkMenuGroupCode = GetCheckedMenuGroupCode();
            for (int row = 0; row < this.tlpMenu.RowCount; row++)
            {
                for (int col = 0; col < this.tlpMenu.ColumnCount; col++)
                {
                    // Example: group G1, column 2, row 0, page 1 filters GROUP_CODE = 'G1' AND
                    // LOCX = '2' AND LOCY = '0' AND LOCZ = '1'.
                    DataRow[] dr =
                        dtMenu.Select(string.Format(
                                                            "GROUP_CODE = '{0}' AND LOCX = '{1}' AND LOCY = '{2}' AND LOCZ = '{3}'"
                                                            , chkMenuGroupCode
                                                            , col
                                                            , row
                                                            , CurrentMenuPage
                            )
                            );

                    ZENMETOR.Util.PMenuCheckedButton menu =
                        (this.tlpMenu.GetControlFromPosition(col, row) as ZENMETOR.Util.PMenuCheckedButton);
                    // Every cell is unchecked on redraw, so item selections do not survive a page
                    // or group change.
                    menu.Checked = false;

                    // As with groups, a cell is filled only when exactly one row matches.
                    if (dr.Length == 1)
                    {
                        menu.MenuName = dr[0]["NAME1"].ToString();
                        // PRICE is parsed as a number and reformatted with curfmt.
                        menu.MenuPrice = ZENMETOR.Util.clsUtil.str2float(dr[0]["PRICE"].ToString(), false).ToString(curfmt);
                        menu.Tag = dr[0]["ITEM_CODE"].ToString();
                        menu.BottomHeight = 38;
                        // Checked colors are set equal to the stored colors, replacing the checked
                        // colors GenerateButtons gave the button.
                        if (!string.IsNullOrEmpty(dr[0]["BUTTONCOLOR"].ToString()))
                        {
                            menu.BaseColor = ConvertHexStringToColor(dr[0]["BUTTONCOLOR"].ToString());
                            menu.CheckedBaseColor = menu.BaseColor;
                        }
                        else
                        {
                            // An empty stored button color falls back to light grey (244, 244,
                            // 244).
                            menu.BaseColor = Color.FromArgb(244, 244, 244);
                            menu.CheckedBaseColor = menu.BaseColor;
                        }

                        // An empty font color becomes black through ConvertHexStringToColor.
                        menu.ForeColor = ConvertHexStringToColor(dr[0]["NAMEFONTCOLOR"].ToString());
                        menu.CheckedForeColor = menu.ForeColor;

                        string imagePath = dr[0]["PICTURE"].ToString();
                        // Any exception while resolving the path is swallowed. The cell stays
                        // enabled and MenuImagePath keeps its earlier value.
                        try
                        {
                            if (dr[0]["PICTURE"] != null && !string.IsNullOrEmpty(dr[0]["PICTURE"].ToString()))
                            {
                                // A stored path that exists as given is used directly; otherwise
                                // it is rebuilt under Application.StartupPath.
                                if (File.Exists(imagePath))
                                {
                                    menu.MenuImagePath = imagePath;
                                }
                                else
                                {
                                    // For a rooted path containing "image" in any case, everything
                                    // from that word on is kept. For example, D:\Old\Images\a.png
                                    // becomes StartupPath\Images\a.png. A rooted path without the
                                    // word keeps its original value and so ends with no image.
                                    if (Path.IsPathRooted(dr[0]["PICTURE"].ToString())) 
                                    {
                                        //change image path if the program folders have been moved
                                        if (dr[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image") != -1)
                                        {
                                            string strPath = dr[0]["PICTURE"].ToString().Trim().Substring(dr[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
                                            imagePath = Path.Combine(Application.StartupPath, strPath);

                                        }                                     
                                    }
                                    else
                                    {
                                        // A relative path is taken as relative to the startup
                                        // folder.
                                        imagePath = Path.Combine(Application.StartupPath, dr[0]["PICTURE"].ToString());                                        
                                    }
                                    if (File.Exists(imagePath))
                                    {
                                        menu.MenuImagePath = imagePath;
                                    }
                                    else
                                    {
                                        menu.MenuImagePath = string.Empty;
                                    }
                                }
                            }
                            else
                            {
                                menu.MenuImagePath = string.Empty;
                            }
                        }
                        catch
                        {
                        }

                        menu.Enabled = true;
                    }
                    else
                    {
                        // Empty cells are blanked and disabled, so they cannot be checked for a
                        // color change.
                        menu.MenuImagePath = string.Empty;
                        menu.MenuName = string.Empty;
                        menu.MenuPrice = string.Empty;
                        menu.Tag = null;
                        menu.BottomHeight = 0;
                        menu.BaseColor = Color.FromArgb(244, 244, 244);
                        menu.ForeColor = Color.Black;

                        menu.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the checked group button, or an empty string when none is checked or
        /// the checked slot is blank.
        /// </summary>
        private string GetCheckedMenuGroupCode()
        {
            Control chkMenuGroup = this.GetCheckedMenuGroup();

            if (chkMenuGroup == null)
            {
                return string.Empty;
            }
            else if (chkMenuGroup.Tag == null)
            {
                return string.Empty;
            }
            return chkMenuGroup.Tag.ToString();
        }
        #endregion [Draw Menus]

        #region [Event Handlers]
        /// <summary>
        /// Expects at least six hex digits as RRGGBB, for example "FF8000" gives (255, 128, 0). An
        /// empty string gives black; a shorter one throws. Alpha is always opaque.
        /// </summary>
        private Color ConvertHexStringToColor(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
            {
                return Color.Black;
            }
            // Only the first six characters are read, so FF8000AA also gives (255, 128, 0). A pair
            // that is not hex makes int.Parse throw.
            int red = int.Parse(hexString.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int green = int.Parse(hexString.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int blue = int.Parse(hexString.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Events from a button becoming unchecked, such as those DrawMenuGroup causes by clearing
        /// every slot, are ignored here.
        /// </summary>
        private void chkMenuGroup_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkmg = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;

            if (!chkmg.Checked)
            {
                return;
            }

            // Selecting a group always starts its items at page 0; the property setter redraws and
            // reloads.
            CurrentMenuPage = 0;
        }

        #endregion [Event Handlers]


        /// <summary>
        /// Scans tlpMenuGroup in control order and returns the first checked radio button, or null.
        /// </summary>
        private Control GetCheckedMenuGroup()
        {
            foreach (Control chkMenuGroup in this.tlpMenuGroup.Controls)
            {
                RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkmg = chkMenuGroup as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;

                if (chkmg == null)
                {
                    continue;
                }

                if (chkmg.Checked)
                {
                    return chkmg;
                }
            }
            return null;
        }

        /// <summary>
        /// Loads group rows for the selected business period plus the stored group text size.
        /// Throws when the query fails.
        /// </summary>
        private void LoadMenuGroup()
        {
            #region 쿼리
            // Groups with GROUP_TYPE '1' are excluded, and a null GROUP_TYPE counts as '0'.
            // Example: period index 2 produces AND ( DEFUALT = 1 OR LUNCH = 1 ), while index 0
            // keeps only the DEFUALT condition.
            string sql =
            "SELECT GROUP_CODE, NAME1, HIDE, LOCX, LOCY, LOCZ, PICTURE, BUTTONCOLOR, NAMEFONTCOLOR, DEFAULTCHK, '0' AS REG_CATEGORY" + "\r\n" +
            "FROM MENU_GROUP" + "\r\n" +
            "WHERE ISNULL(GROUP_TYPE,'0') <> '1'" + "\r\n" +
            "AND ( DEFUALT = 1" + "\r\n";
            switch (cboBusinessTime.SelectedIndex)
            {
                case 1:
                    sql += " OR BREAKFAST = 1\r\n";
                    break;
                case 2:
                    sql += " OR LUNCH = 1\r\n";
                    break;
                case 3:
                    sql += " OR DINNER = 1\r\n";
                    break;
            }
            sql += ")\r\n";

            sql += "ORDER BY LOCZ, LOCY, LOCX" + "\r\n";
            // A second statement in the same batch returns the group text size as the second
            // result table.
            sql += "SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'BT' AND BASD_CODE = '303'";
            #endregion

            DataSet printDs = new DataSet();
            ZENMETOR.Util.DBManager DBM = cGlobal.GetDBManager("COMMON");

            if (DBM.SelectQuery(sql, printDs))
            {
                dtMenuGroup = printDs.Tables[0];
                // Assigning a different value raises numericUpDown1_ValueChanged, which writes it
                // straight back. A missing row, or a value outside 6 to 15, throws.
                numericUpDown1.Value = decimal.Parse(printDs.Tables[1].Rows[0]["FILED1"].ToString());
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Loads item rows for the selected period, then the stored item text size and grid size
        /// index. Throws when the query fails.
        /// </summary>
        private void LoadMenu()
        {
            #region 쿼리
            // The HIDE filter sits in the inner join condition, so hidden items are dropped just
            // as with a WHERE clause. The period condition is appended to the same join.
            string sql =
            "SELECT A.GROUP_CODE, A.ITEM_CODE" + "\r\n" +
            "     , A.LOCX, A.LOCY, A.LOCZ" + "\r\n" +
            "     , BUTTONCOLOR, NAMEFONTCOLOR" + "\r\n" +
            "     , B.NAME1, B.PRICE, B.PICTURE" + "\r\n" +
            "     , B.TAX1CHK" + "\r\n" +
            "     , B.DISCOUNTCHK" + "\r\n" +
            " FROM MENU_ITEM A" + "\r\n" +
            "INNER JOIN ITEM B" + "\r\n" +
            "   ON A.ITEM_CODE = B.ITEM_CODE" + "\r\n" +
            "  AND B.HIDE = '0'" + "\r\n";

            sql += " AND (A.DEFUALT = 1" + "\r\n";
            switch (cboBusinessTime.SelectedIndex)
            {
                case 1:
                    sql += " OR A.BREAKFAST = 1\r\n";
                    break;
                case 2:
                    sql += " OR A.LUNCH = 1\r\n";
                    break;
                case 3:
                    sql += " OR A.DINNER = 1\r\n";
                    break;
            }
            sql += ")" + "\r\n";

            // Two further result sets: item text size as table 1 and grid size index as table 2.
            sql += @"

SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'BT' AND BASD_CODE = '203'

SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'BT' AND BASD_CODE = '304'";

            #endregion

            DataSet printDs = new DataSet();
            ZENMETOR.Util.DBManager DBM = cGlobal.GetDBManager("COMMON");

            if (DBM.SelectQuery(sql, printDs))
            {
                dtMenu = printDs.Tables[0];
                // A value outside 6 to 20 throws. A different value raises
                // numericUpDown3_ValueChanged, which saves the text size together with
                // cmbMenuSize's index as it stands before the assignment below.
                numericUpDown3.Value = decimal.Parse(printDs.Tables[1].Rows[0]["FILED1"].ToString());
                // Cleared so the size assignment below only rebuilds the grid. It then skips the
                // snapshot, UpdateMenuSize and the reload, which would call LoadMenu again.
                showWarningMessage = false;
                if (string.IsNullOrWhiteSpace(printDs.Tables[2].Rows[0]?["FILED1"]?.ToString()))
                {
                    // A blank stored size selects DEFAULT_SIZE. For example, a stored 7 selects
                    // index 7, a negative number falls back to the default, and an index past the
                    // last entry makes the assignment throw.
                    cmbMenuSize.SelectedIndex = (int)DEFAULT_SIZE;
                }
                else
                {
                    var index = clsUtil.str2int32(printDs.Tables[2].Rows[0]?["FILED1"]?.ToString());
                    cmbMenuSize.SelectedIndex = index < 0 ? (int)DEFAULT_SIZE : index;
                }
                showWarningMessage = true;
            }
            else
            {
                throw new Exception();
            }

        }

        /// <summary>
        /// Applies the new size to every group button and stores it under BASD_CODE 303. A failed
        /// save shows a message but keeps the new size on screen.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            bool saved = false;

            for (int i = 0; i < this.tlpMenuGroup.Controls.Count; i++)
            {
                this.tlpMenuGroup.Controls[i].Font = new Font("Tahoma", (float)numericUpDown1.Value, FontStyle.Bold);
            }

            saved = LocalTextSizeSaveProcess("GROUP");

            if (!saved)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same for item buttons; the save also rewrites the grid size index.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            bool saved = false;

            for (int i = 0; i < this.tlpMenu.Controls.Count; i++)
            {
                this.tlpMenu.Controls[i].Font = new Font("Tahoma", (float)numericUpDown3.Value, FontStyle.Bold);
            }

            saved = LocalTextSizeSaveProcess("ITEM");

            if (!saved)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Example: _type "GROUP" with size 9 runs UPDATE BAS_D SET FILED1 = N'9' for 303. Any
        /// other _type writes the item size to 203 and cmbMenuSize.SelectedIndex to 304 in one
        /// batch.
        /// </summary>
        private bool LocalTextSizeSaveProcess(string _type)
        {
            string updateQuery = string.Empty;

            if (_type == "GROUP")
            {
                updateQuery = string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'BT' AND BASD_CODE = '303'", numericUpDown1.Value);
            }
            else
            {
                updateQuery = string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'BT' AND BASD_CODE = '203'", numericUpDown3.Value);
                updateQuery += Environment.NewLine + string.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'BT' AND BASD_CODE = '304'", cmbMenuSize.SelectedIndex);
            }

            return
                cGlobal
                    .GetDBManager("COMMON")
                    .ExecuteQuery(
                                    updateQuery
                                );
        }

        /// <summary>
        /// Asks for a color, applies it as the font color of the checked group and saves it to
        /// MENU_GROUP. Nothing changes when the dialog is cancelled or the checked slot is blank.
        /// </summary>
        private void btnEditMenuPicture_MouseClick(object sender, MouseEventArgs e)
        {
            bool saved = false;
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Control mg = this.GetCheckedMenuGroup();

                if (mg != null && mg.Tag != null)
                {
                    mg.ForeColor = colorDialog1.Color;
                    saved = LocalMenuGroupFontSaveProcess(mg);

                    if (!saved)
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                        {
                            f.ShowDialog();
                        }
                    }
                }
            }
        }

        private bool LocalMenuGroupFontSaveProcess(Control _control)
        {
            // The color is stored as six hex digits RRGGBB, the format ConvertHexStringToColor
            // reads back. Quotes in the group code are doubled for the SQL literal.
            string updateQuery = string.Format("UPDATE MENU_GROUP SET NAMEFONTCOLOR = '{0}' WHERE GROUP_CODE = '{1}'", ConvertColorToHexString(_control.ForeColor), _control.Tag.ToString().Replace("'", "''"));
            return
                cGlobal
                    .GetDBManager("COMMON")
                    .ExecuteQuery(
                                    updateQuery
                                );
        }

        /// <summary>
        /// Item font color. At least one item cell must be checked; otherwise a message is shown
        /// and no dialog opens.
        /// </summary>
        private void pbButton1_MouseClick(object sender, MouseEventArgs e)
        {
            bool saved = false;

            if (!CheckButton())
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5772")))
                {
                    f.ShowDialog();
                }
                return;
            }

            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                saved = LocalMenuFontSaveProcess();
                if (!saved)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Every checked item gets the chosen font color, is unchecked and adds one UPDATE for its
        /// group and item code. All updates run as one batch afterwards.
        /// </summary>
        private bool LocalMenuFontSaveProcess()
        {
            StringBuilder updateQuery = new StringBuilder();

            for (int i = 0; i < this.tlpMenu.Controls.Count; i++)
            {
                ZENMETOR.Util.PMenuCheckedButton pbtn = this.tlpMenu.Controls[i] as ZENMETOR.Util.PMenuCheckedButton;

                if (pbtn.Checked)
                {
                    pbtn.ForeColor = colorDialog1.Color;
                    pbtn.Checked = false;
                    updateQuery.AppendLine(string.Format("UPDATE MENU_ITEM SET NAMEFONTCOLOR = '{0}' WHERE GROUP_CODE = '{1}' AND ITEM_CODE = '{2}'", ConvertColorToHexString(pbtn.ForeColor), GetCheckedMenuGroup().Tag.ToString().Replace("'", "''"), pbtn.Tag.ToString().Replace("'", "''")));
                    // LoadMenu runs once per checked item, reloading dtMenu and the stored text
                    // and grid settings.
                    LoadMenu();
                }
            }

            return
                cGlobal
                    .GetDBManager("COMMON")
                    .ExecuteQuery(
                                    updateQuery.ToString()
                                );
        }

        /// <summary>
        /// Item button color, with the same checks and dialog as pbButton1_MouseClick but applied
        /// to the base color.
        /// </summary>
        private void pbButton2_MouseClick(object sender, MouseEventArgs e)
        {
            bool saved = false;

            if (!CheckButton())
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5772")))
                {
                    f.ShowDialog();
                }
                return;
            }

            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                saved = LocalMenuButtonColorSaveProcess();
                if (!saved)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                }
            }
        }

        private bool LocalMenuButtonColorSaveProcess()
        {
            StringBuilder updateQuery = new StringBuilder();
            int checkedCnt = 0;

            for (int i = 0; i < this.tlpMenu.Controls.Count; i++)
            {
                ZENMETOR.Util.PMenuCheckedButton pbtn = this.tlpMenu.Controls[i] as ZENMETOR.Util.PMenuCheckedButton;

                if (pbtn.Checked)
                {
                    pbtn.BaseColor = colorDialog1.Color;
                    pbtn.Checked = false;
                    updateQuery.AppendLine(string.Format("UPDATE MENU_ITEM SET BUTTONCOLOR = '{0}' WHERE GROUP_CODE = '{1}' AND ITEM_CODE = '{2}'", ConvertColorToHexString(pbtn.BaseColor), GetCheckedMenuGroup().Tag.ToString().Replace("'", "''"), pbtn.Tag.ToString().Replace("'", "''")));
                    LoadMenu();

                    checkedCnt++;
                }
            }

            // With no checked items nothing is executed and the result counts as saved.
            return (checkedCnt == 0 ||
                cGlobal
                    .GetDBManager("COMMON")
                    .ExecuteQuery(
                                    updateQuery.ToString()
                                )
                    );
        }

        /// <summary>
        /// Example: Color (255, 128, 0) becomes FF8000; alpha is dropped.
        /// </summary>
        private string ConvertColorToHexString(Color color)
        {
            string redHex = color.R.ToString("X2");
            string greenHex = color.G.ToString("X2");
            string blueHex = color.B.ToString("X2");

            return redHex + greenHex + blueHex;
        }

        /// <summary>
        /// True when any item cell in tlpMenu is checked.
        /// </summary>
        private bool CheckButton()
        {
            bool isChecked = false;

            for (int i = 0; i < this.tlpMenu.Controls.Count; i++)
            {
                ZENMETOR.Util.PMenuCheckedButton pbtn = this.tlpMenu.Controls[i] as ZENMETOR.Util.PMenuCheckedButton;

                if (pbtn.Checked)
                {
                    isChecked = true;
                }
            }

            return isChecked;
        }

        /// <summary>
        /// Group pages stop at 0 going back.
        /// </summary>
        private void btnMenuGroupPrev_Click(object sender, EventArgs e)
        {
            if (CurrentMenuGroupPage > 0)
            {
                CurrentMenuGroupPage--;
            }
        }

        /// <summary>
        /// Paging forward has no upper bound. A page with no rows shows all slots blank and
        /// disabled, with row 0 checked.
        /// </summary>
        private void btnMenuGroupNext_Click(object sender, EventArgs e)
        {
            CurrentMenuGroupPage++;
        }

        /// <summary>
        /// Likewise unbounded; an empty page shows a fully disabled grid.
        /// </summary>
        private void btnMenuNext_Click(object sender, EventArgs e)
        {
            CurrentMenuPage++;
        }

        private void btnMenuPrev_Click(object sender, EventArgs e)
        {
            if (CurrentMenuPage > 0)
            {
                CurrentMenuPage--;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
         
        /// <summary>
        /// Text shown in cmbMenuSize for each grid size. The first number is the column count
        /// AdjustButtonsBySize uses: FiveXSix gives "5 x 6", five columns and six rows. A value
        /// outside the listed members throws.
        /// </summary>
        public static string GetSizeOfGrid(Models.Enum.MenuGridSize size)
        {
            switch (size)
            {
                case Models.Enum.MenuGridSize.TwoXTwo:
                    return "2 x 2";
                case Models.Enum.MenuGridSize.TwoXThree:
                    return "2 x 3";
                case Models.Enum.MenuGridSize.TwoXFour:
                    return "2 x 4";
                case Models.Enum.MenuGridSize.TwoXFive:
                    return "2 x 5";
                case Models.Enum.MenuGridSize.TwoXSix:
                    return "2 x 6";
                case Models.Enum.MenuGridSize.ThreeXTwo:
                    return "3 x 2";
                case Models.Enum.MenuGridSize.ThreeXThree:
                    return "3 x 3";
                case Models.Enum.MenuGridSize.ThreeXFour:
                    return "3 x 4";
                case Models.Enum.MenuGridSize.ThreeXFive:
                    return "3 x 5";
                case Models.Enum.MenuGridSize.ThreeXSix:
                    return "3 x 6";
                case Models.Enum.MenuGridSize.FourXTwo:
                    return "4 x 2";
                case Models.Enum.MenuGridSize.FourXThree:
                    return "4 x 3";
                case Models.Enum.MenuGridSize.FourXFour:
                    return "4 x 4";
                case Models.Enum.MenuGridSize.FourXFive:
                    return "4 x 5";
                case Models.Enum.MenuGridSize.FourXSix:
                    return "4 x 6";
                case Models.Enum.MenuGridSize.FiveXTwo:
                    return "5 x 2";
                case Models.Enum.MenuGridSize.FiveXThree:
                    return "5 x 3";
                case Models.Enum.MenuGridSize.FiveXFour:
                    return "5 x 4";
                case Models.Enum.MenuGridSize.FiveXFive:
                    return "5 x 5";
                case Models.Enum.MenuGridSize.FiveXSix:
                    return "5 x 6";
                default:
                    throw new Exception("Size is not defined");
            }
        }

        /// <summary>
        /// Rebuilds the item grid for the selected size. When showWarningMessage is set, it also
        /// snapshots the menu tables once, stores the new size and reloads; otherwise it only
        /// rebuilds and saves the size index.
        /// </summary>
        private void cmbMenuSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Detached so that setting SelectedIndex inside this method, directly or through
                // LoadMenu, does not re-enter it. The finally block reattaches it on every path.
                cmbMenuSize.SelectedIndexChanged -= cmbMenuSize_SelectedIndexChanged;

                Models.Enum.MenuGridSize selectedSize = (Models.Enum.MenuGridSize)cmbMenuSize.SelectedIndex;

                // When this configuration flag is on, a size whose DescriptionAttribute text
                // before the first x converts to more than 4 is refused. The combo reverts to
                // LastSelectedIndex while the handler is detached, so the grid is not rebuilt.
                if (ZENMETOR.Util.clsConfig.codevals("CF189", 3).ToBool())
                {
                    var fieldInfo = selectedSize.GetType().GetField(selectedSize.ToString());
                    DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));
                    string desc = attribute.Description;

                    if (ZENMETOR.Util.clsUtil.str2int32(desc.Split('x')[0]) > 4)
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("9066")))
                        {
                            f.ShowDialog();
                            cmbMenuSize.SelectedIndex = LastSelectedIndex;
                            return;
                        }
                    }

                }

                if (showWarningMessage)
                {
                    // The snapshot is taken only while dsMenu is still empty, so a restore always
                    // returns to the state before the first size change in this form.
                    StringBuilder sql = new StringBuilder();
                    if (dsMenu.Tables.Count == 0)
                    {
                        sql.AppendLine("SELECT * FROM MENU_GROUP");
                        sql.AppendLine("SELECT * FROM MENU_ITEM");

                        ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), dsMenu, true, true, false);
                        oldMenuSize = ZENMETOR.Util.clsUtil.str2int32(clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'BT' AND BASD_CODE = '304'", true));

                        if (dsMenu.Tables.Count > 0)
                        {
                            dsMenu.Tables[0].TableName = "MENU_GROUP";
                            dsMenu.Tables[1].TableName = "MENU_ITEM";
                            // Rows are marked as added so DataAdapter.Update in RestoreData treats
                            // them as changes; unchanged rows would be skipped.
                            dsMenu.Tables[0].Rows.OfType<DataRow>().ToList().ForEach(m => m.SetAdded());
                            dsMenu.Tables[1].Rows.OfType<DataRow>().ToList().ForEach(m => m.SetAdded());
                        }
                    }

                    DorteRel.Repositories.SettingsRepository.UpdateMenuSize(selectedSize);

                    // The restore button appears once a size change has gone through this path.
                    btnRestoreSizes.Visible = true;
                }

                // Clears and re-creates all item buttons; DrawMenu in finally fills them.
                AdjustButtonsBySize(this.tlpMenu, selectedSize);
                GenerateButtons();
                // Saves the size index and item text size under BAS_D. On failure a message is
                // shown and the rest is skipped, though finally still redraws.
                if (!LocalTextSizeSaveProcess("ITEM"))
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                    return;
                }

                // Reloading groups and resetting the page re-checks a group, which redraws the new
                // grid at page 0.
                if (showWarningMessage)
                {
                    LoadMenuGroup();
                    LoadMenu();
                    CurrentMenuGroupPage = 0;
                }
                // Only a completed change updates the index that a refused size returns to.
                LastSelectedIndex = cmbMenuSize.SelectedIndex;

            }
            catch (Exception ex)
            {
                // Any exception is logged and reported in a dialog rather than propagated.
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                // Runs on every path, including the early returns, so the grid is always redrawn
                // for the buttons that exist.
                cmbMenuSize.SelectedIndexChanged += cmbMenuSize_SelectedIndexChanged;
                this.DrawMenu();
                this.tlpMenu.ResumeLayout();
            }


        }

        /// <summary>
        /// Clears every control from the panel and sets column and row counts from the size. Each
        /// row and column gets an equal percent share; the default branch keeps the current counts.
        /// </summary>
        public static void AdjustButtonsBySize(System.Windows.Forms.TableLayoutPanel tlpMenu, Models.Enum.MenuGridSize size)
        {
            tlpMenu.Controls.Clear();
            tlpMenu.RowStyles.Clear();
            switch (size)
            {
                case Models.Enum.MenuGridSize.TwoXTwo:
                    tlpMenu.ColumnCount = 2;
                    tlpMenu.RowCount = 2;
                    break;
                case Models.Enum.MenuGridSize.TwoXThree:
                    tlpMenu.ColumnCount = 2;
                    tlpMenu.RowCount = 3;
                    break;
                case Models.Enum.MenuGridSize.TwoXFour:
                    tlpMenu.ColumnCount = 2;
                    tlpMenu.RowCount = 4;
                    break;
                case Models.Enum.MenuGridSize.TwoXFive:
                    tlpMenu.ColumnCount = 2;
                    tlpMenu.RowCount = 5;
                    break;
                case Models.Enum.MenuGridSize.TwoXSix:
                    tlpMenu.ColumnCount = 2;
                    tlpMenu.RowCount = 6;
                    break;
                case Models.Enum.MenuGridSize.ThreeXTwo:
                    tlpMenu.ColumnCount = 3;
                    tlpMenu.RowCount = 2;
                    break;
                case Models.Enum.MenuGridSize.ThreeXThree:
                    tlpMenu.ColumnCount = 3;
                    tlpMenu.RowCount = 3;
                    break;
                case Models.Enum.MenuGridSize.ThreeXFour:
                    tlpMenu.ColumnCount = 3;
                    tlpMenu.RowCount = 4;
                    break;
                case Models.Enum.MenuGridSize.ThreeXFive:
                    tlpMenu.ColumnCount = 3;
                    tlpMenu.RowCount = 5;
                    break;
                case Models.Enum.MenuGridSize.ThreeXSix:
                    tlpMenu.ColumnCount = 3;
                    tlpMenu.RowCount = 6;
                    break;
                case Models.Enum.MenuGridSize.FourXTwo:
                    tlpMenu.ColumnCount = 4;
                    tlpMenu.RowCount = 2;
                    break;
                case Models.Enum.MenuGridSize.FourXThree:
                    tlpMenu.ColumnCount = 4;
                    tlpMenu.RowCount = 3;
                    break;
                case Models.Enum.MenuGridSize.FourXFour:
                    tlpMenu.ColumnCount = 4;
                    tlpMenu.RowCount = 4;
                    break;
                case Models.Enum.MenuGridSize.FourXFive:
                    tlpMenu.ColumnCount = 4;
                    tlpMenu.RowCount = 5;
                    break;
                case Models.Enum.MenuGridSize.FourXSix:
                    tlpMenu.ColumnCount = 4;
                    tlpMenu.RowCount = 6;
                    break;
                case Models.Enum.MenuGridSize.FiveXTwo:
                    tlpMenu.ColumnCount = 5;
                    tlpMenu.RowCount = 2;
                    break;
                case Models.Enum.MenuGridSize.FiveXThree:
                    tlpMenu.ColumnCount = 5;
                    tlpMenu.RowCount = 3;
                    break;
                case Models.Enum.MenuGridSize.FiveXFour:
                    tlpMenu.ColumnCount = 5;
                    tlpMenu.RowCount = 4;
                    break;
                case Models.Enum.MenuGridSize.FiveXFive:
                    tlpMenu.ColumnCount = 5;
                    tlpMenu.RowCount = 5;
                    break;
                case Models.Enum.MenuGridSize.FiveXSix:
                    tlpMenu.ColumnCount = 5;
                    tlpMenu.RowCount = 6;
                    break;
                default:
                    break;
            }

            for (int i = 0; i < tlpMenu.RowCount; i++)
            {
                // Equal Percent values are shared in proportion, so six rows of 100 each take a
                // sixth of the height.
                tlpMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            }
            for (int i = 0; i < tlpMenu.ColumnCount; i++)
            {
                tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            }
        }

        /// <summary>
        /// Creates one placeholder PMenuCheckedButton per cell, docked to fill it. The next
        /// DrawMenu replaces or clears the placeholder name and price.
        /// </summary>
        private void GenerateButtons()
        {
            for (int row = 0; row < this.tlpMenu.RowCount; row++)
            {
                for (int col = 0; col < this.tlpMenu.ColumnCount; col++)
                {
                    ZENMETOR.Util.PMenuCheckedButton pMenuCheckedButton14 = new ZENMETOR.Util.PMenuCheckedButton();
                    pMenuCheckedButton14.BackColor = System.Drawing.Color.Transparent;
                    pMenuCheckedButton14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
                    pMenuCheckedButton14.BottomHeight = 38;
                    pMenuCheckedButton14.Checked = false;
                    pMenuCheckedButton14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(209)))), ((int)(((byte)(248)))));
                    pMenuCheckedButton14.CheckedForeColor = System.Drawing.Color.Navy;
                    pMenuCheckedButton14.CheckedStrokeWidth = 4F;
                    pMenuCheckedButton14.Dock = System.Windows.Forms.DockStyle.Fill;
                    pMenuCheckedButton14.ForeColor = System.Drawing.Color.Black;
                    pMenuCheckedButton14.Margin = new System.Windows.Forms.Padding(1);
                    pMenuCheckedButton14.MenuImagePath = "";
                    pMenuCheckedButton14.MenuName = "Menu Name";
                    pMenuCheckedButton14.MenuPrice = "123.12";
                    pMenuCheckedButton14.MenuQty = "";
                    pMenuCheckedButton14.Name = "pMenuCheckedButton14";
                    pMenuCheckedButton14.RevertCheckedColor = true;
                    pMenuCheckedButton14.Size = new System.Drawing.Size(107, 92);
                    pMenuCheckedButton14.TabIndex = 13;
                    pMenuCheckedButton14.Text = "pMenuCheckedButton14";
                    this.tlpMenu.Controls.Add(pMenuCheckedButton14, col, row);
                }
            }
        }

        /// <summary>
        /// Writes a snapshot table back. Current database rows are filled, the snapshot is merged
        /// over them by primary key, and the adapter's generated INSERT and UPDATE commands apply
        /// the result.
        /// </summary>
        private void RestoreData(string table, DataSet targetMenu)
        {
            // Returns the columns in UNIQUE constraints of the named table from
            // information_schema, quoting the name as an SQL literal.
            string[] GetUniqueConstraint(string tablename)
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("select CC.Column_Name from information_schema.table_constraints TC ");
                query.AppendLine("inner join information_schema.constraint_column_usage CC on TC.Constraint_Name = CC.Constraint_Name");
                query.AppendLine("where TC.constraint_type = 'Unique' and CC.TABLE_NAME = '" + (tablename ?? string.Empty).Replace("'", "''") + "'");
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);
                return dt.Rows.OfType<DataRow>().Select(o => o["Column_Name"].ToString()).ToArray();
            }

            if (targetMenu.Tables.Contains(table))
            {
                DataTable menu = targetMenu.Tables[table];
                DataTable options = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + menu.TableName, clsDBProcess.GetConnectionString());
                // AddWithKey loads the primary key so Merge can match snapshot rows to current
                // rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                da.InsertCommand = builder.GetInsertCommand();
                da.UpdateCommand = builder.GetUpdateCommand();

                da.Fill(options);
                options.Merge(menu);
                var unique = GetUniqueConstraint(options.TableName);
                // With unique columns, a row goes into dtClone only if no row already there has
                // the same value in that column, compared as case-insensitive text. So codes a1
                // and A1 count as one. Only the copied rows are sent to Update.
                if (unique != null && unique.Length > 0)
                {
                    var dtClone = options.Clone();
                    Dictionary<string, DataRow> dictionary = new Dictionary<string, DataRow>();
                    foreach (DataRow row in options.Rows)
                    {
                        foreach (string uniqueCol in unique)
                        {
                            if (!dtClone.Rows.OfType<DataRow>().Any(o => o[uniqueCol].ToString().Equals(row[uniqueCol].ToString(), StringComparison.OrdinalIgnoreCase)))
                                dtClone.ImportRow(row);
                        }
                    }
                    da.Update(dtClone);
                }
                else
                    da.Update(options);
            }
        }

        /// <summary>
        /// Acts only after a snapshot exists. It restores both tables and the stored size, selects
        /// the old size without a new snapshot, then reloads and hides the button. dsMenu is kept,
        /// so a later size change reuses this snapshot.
        /// </summary>
        private void btnRestoreSizes_MouseClick(object sender, MouseEventArgs e)
        {
            if (dsMenu != null && dsMenu.Tables.Count > 0)
            {
                RestoreData("MENU_GROUP", dsMenu);
                RestoreData("MENU_ITEM", dsMenu);
                clsDBProcess.DBExec($"UPDATE BAS_D SET FILED1 = N'{oldMenuSize}' WHERE BASH_CODE = 'BT' AND BASD_CODE = '304'", true, false);
                showWarningMessage = false;
                // showWarningMessage is false here so the size handler only rebuilds the grid; the
                // reload follows below.
                cmbMenuSize.SelectedIndex = oldMenuSize;
                showWarningMessage = true;
                LoadMenuGroup();
                LoadMenu();
                CurrentMenuGroupPage = 0;
                btnRestoreSizes.Visible = false;
            }

        }

        /// <summary>
        /// Changing the business period reloads both tables with the new period condition and
        /// redraws the groups, which also redraws the items.
        /// </summary>
        private void cboBusinessTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBusinessPeriodBasedOnCombobox();
            LoadMenuGroup();
            LoadMenu();
            DrawMenuGroup();
        }

        /// <summary>
        /// Sets exactly one of the four flags for indices 0 to 3; any other index leaves all four
        /// false.
        /// </summary>
        private void SetBusinessPeriodBasedOnCombobox()
        {
            _showDefault = _showBreakFast = _showLunch = _showDinner = false;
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
            }
        }
    }
}
