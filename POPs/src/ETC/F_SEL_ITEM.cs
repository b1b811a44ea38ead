/*
 * Lets the user find one item and returns its item code. On load, Frm_Set reads the saved mode
 * (POS menu groups or item categories), lists the groups in lstList and the remembered mode is
 * written back to the ini file. Grid_Fill fills grdList with items, either those of the group
 * picked in lstList or those matching the text typed in txtMeminfo. The isClick flag tells
 * Grid_Fill which of the two it should do. Choosing a row by Select or double-click stores its
 * ITEM_CODE and ends the dialog with OK, after which the caller reads the code through
 * GetSelectedItemCode.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl;
using DorteRel.Common;
using Models;

namespace POPs.ETC
{
    public partial class F_SEL_ITEM : POSForm
    {
        /// <summary>
        /// True when grdList should show the group selected in lstList, false when it should show
        /// the results of the keyword search. lstList_SelChange sets it and txtMeminfo_TextChanged
        /// clears it.
        /// </summary>
        bool isClick = false;
        /// <summary>
        /// Used only to format each item's price for display in grdList.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();
        /// <summary>
        /// Holds the groups or categories loaded by Frm_Set, which then copies them into lstList.
        /// </summary>
        DataTable dt_category = new DataTable();

        /// <summary>
        /// When true, secondary names are shown wherever they are not blank. It is read in Frm_Set
        /// and Grid_Fill, so it must be set before the form loads.
        /// </summary>
        public bool SecondaryLanguage;

        #region --생성자--

        /// <summary>
        /// Menu type used by MenuTypeFilter. Blank means rows whose menu type is null.
        /// </summary>
        public string menuTypeCode = "";
        public F_SEL_ITEM(string menuTypeCode = "")
        {
            if (!string.IsNullOrWhiteSpace(menuTypeCode) || menuTypeCode != "1000")
            {
                this.menuTypeCode = menuTypeCode;
            }
            InitializeComponent();
            // Lets the on-screen keyboard type into this form's controls.
            pbVirtualKeyboard1.StartHook(this);
            // Starts with an empty group list. Frm_Set fills it on load.
            lstList.Rows.Count = 0;
        }

        /// <summary>
        /// Same setup, but the Select button is always hidden and is also disabled when the flag is
        /// true. Items can then be chosen only by double-clicking grdList.
        /// </summary>
        public F_SEL_ITEM(bool boolExistbtnAllCancel)
        {
            InitializeComponent();
            pbVirtualKeyboard1.StartHook(this);
            lstList.Rows.Count = 0;
            if (boolExistbtnAllCancel == true)
            {
                this.btnSelect.Enabled = false;
            }
            this.btnSelect.Visible = false;
        }

        #endregion

        #region --이벤트 처리--

        #region 취소버튼

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without a selection. GetSelectedItemCode still returns an empty
            // string.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region 라디오버튼

        private void rdobtn_Click(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            // Reloads the lists only for senders named rdoGroup1 or rdoGroup2. Any other name does
            // nothing.
            switch (rdo.Name)
            {
                case "rdoGroup1":
                case "rdoGroup2":
                    Frm_Set();
                    break;
            }

        }
        #endregion

        #region Frm_Set
        /// <summary>
        /// Rebuilds both lists for the current mode. It clears the search text and grdList, then
        /// queries the groups or categories into lstList with the hidden code in column 0 and the
        /// name in column 1. It then runs Grid_Fill and saves the mode as "0" or "1".
        /// </summary>
        private void Frm_Set()
        {
            // If the box held text, clearing it raises TextChanged, which runs Grid_Fill with
            // isClick false.
            this.txtMeminfo.Text = "";
            int iotmp = 0;
            grdList.Rows.Count = 1;
            lstList.Rows.Count = 0;

            StringBuilder SB = new StringBuilder();


            if (rdoPOSMenuGroup.Checked)
            {
                SB.AppendLine(" SELECT GROUP_CODE AS CATEGORY_CODE, NAME1 AS CATEGORY_NAME, NAME2 AS CATEGORY_SACONDARY_NAME");
                SB.AppendLine(" FROM   MENU_GROUP ");
                SB.AppendLine(" WHERE  HIDE = '0' ");
                // POS는 온라인 주문 메뉴 선택 비추
                SB.AppendLine(" AND    ISNULL(GROUP_TYPE,'X') <> '1' ");
                
                // For example, with menuTypeCode "2000" this adds " AND MENU_TYPE = '2000'".
                SB.AppendLine(MenuTypeFilter(" AND MENU_TYPE"));

                // The business-hours menu time decides which meal flag a group needs besides the
                // DEFUALT flag. An unlisted time needs DEFUALT alone.
                MenuTime curMenu = DorteRel.Repositories.MenuRepository.GetCurrentMenuBasedOnBusinessHours(); ;
               
                switch (curMenu.MenuType)
                {
                    case MenuTimeEnum.Breakfast:
                        SB.AppendLine(" AND (DEFUALT = 1 OR BREAKFAST = 1) ");
                        break;
                    case MenuTimeEnum.Lunch:
                        SB.AppendLine(" AND (DEFUALT = 1 OR LUNCH = 1) ");
                        break;
                    case MenuTimeEnum.Dinner:
                        SB.AppendLine(" AND (DEFUALT = 1 OR DINNER = 1) ");
                        break;
                    default:
                        SB.AppendLine(" AND (DEFUALT = 1) ");
                        break;
                }
                SB.AppendLine(" ORDER BY NAME1 ");
            }
            else
            {
                // The left join counts only active, visible items of types 0 or 2. The HAVING
                // clause then drops any category with none of them.
                SB.AppendLine(" SELECT C.CATEGORY_CODE, C.CATEGORY_NAME, COUNT(ITEM_CODE), C.CATEGORY_NAME AS CATEGORY_SACONDARY_NAME ");
                SB.AppendLine(" FROM   ITEM_CATEGORY C LEFT JOIN ITEM I  ");
                SB.AppendLine(" ON C.CATEGORY_CODE = I.CATEGORY_CODE AND I.ITEMTYPE IN ('0','2') AND I.USECHK = '0'  ");
                SB.AppendLine(" AND I.HIDE = '0' ");
                SB.AppendLine(" WHERE  C.HIDE = '0'  ");
                SB.AppendLine(" GROUP BY C.CATEGORY_CODE, C.CATEGORY_NAME  ");
                SB.AppendLine(" HAVING COUNT(ITEM_CODE) > 0 ");
                SB.AppendLine(" ORDER BY C.CATEGORY_NAME");
            }

            // A result of 0 is treated as success. On any other result lstList stays empty.
            iotmp = clsDBProcess.DBSelect(SB.ToString(), dt_category, true, true);
            if (iotmp == 0)
            {
                foreach (DataRow r in dt_category.Rows)
                {
                    // Uses the secondary name only when it is not blank and falls back to the
                    // primary name otherwise.
                    if (SecondaryLanguage && !string.IsNullOrWhiteSpace(r["CATEGORY_SACONDARY_NAME"].ToString()))
                    {
                        lstList.AddItem(new object[] { r["CATEGORY_CODE"].ToString(), r["CATEGORY_SACONDARY_NAME"].ToString() });
                    }
                    else
                    {
                        lstList.AddItem(new object[] { r["CATEGORY_CODE"].ToString(), r["CATEGORY_NAME"].ToString() });
                    }
                }
            }

            txtMeminfo.Focus();
            this.Grid_Fill();
            

            // F_SEL_ITEM_Load reads this value back the next time the dialog opens.
            clsUtil.writeini("DefaultMenuSearch", "SelectedIndex", rdoPOSMenuGroup.Checked ? "0" : "1");

        }
        #endregion

        #region Grid_Fill

        /// <summary>
        /// Doubles single quotes so the value stays inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>The column matched to this dialog's menu type, or to no type when it has none.</summary>
        private string MenuTypeFilter(string column)
        {
            return string.IsNullOrWhiteSpace(menuTypeCode) ? column + " is null" : column + " = '" + SqlText(menuTypeCode) + "'";
        }

        /// <summary>
        /// Loads grdList, keeping only its header row before adding results. When isClick is set it
        /// lists every item of the group selected in lstList. Otherwise it lists items whose
        /// barcode equals the text or whose names or price contain it.
        /// </summary>
        private void Grid_Fill()
        {
            // With no search text it returns at once when nothing is selected in lstList or when
            // lstList has no rows, and grdList then keeps its rows.
            if (txtMeminfo.TextLength <= 0 && lstList.RowSel < 0)
            {
                return;
            }
            else if (txtMeminfo.TextLength <= 0 && lstList.Rows.Count <= 0)
            {
                return;
            }
            this.grdList.Rows.Count = 1;

            DataTable dt_data = new DataTable();

            StringBuilder sb = new StringBuilder();

            try
            {
                string keyword = SqlText(txtMeminfo.Text);

                if (rdoPOSMenuGroup.Checked)
                {
                    sb.AppendLine(" SELECT C.NAME1 AS CATEGORY_NAME, C.NAME2 AS CATEGORY_SECONDARY_NAME, I.BARCODE, I.NAME1, I.NAME2, I.PRICE, I.ITEM_CODE ");
                    sb.AppendLine(" FROM   MENU_GROUP C INNER JOIN MENU_ITEM M ON C.GROUP_CODE = M.GROUP_CODE ");
                    sb.AppendLine("        INNER JOIN ITEM I ON M.ITEM_CODE = I.ITEM_CODE ");
                    sb.AppendLine(" WHERE  C.HIDE = '0' ");
                    // When the CF171 setting is "1", groups are filtered by this dialog's menu
                    // type. Otherwise only groups with no type or type 1000 are used.
                    if(clsConfig.codevals("CF171", 15) == "1")
                    {
                        sb.AppendLine(MenuTypeFilter(" AND  C.MENU_TYPE"));
                    }
                    else
                    {
                        sb.AppendLine(" AND (C.MENU_TYPE is null or C.MENU_TYPE = '1000')");
                    }
                    sb.AppendLine(" AND I.ITEMTYPE IN ('0','2') ");
                    sb.AppendLine(" AND I.USECHK = '0' AND I.HIDE = '0' ");
                    if (isClick == true)
                    {
                        // Column 0 of the selected lstList row holds the group code that Frm_Set
                        // stored there.
                        sb.AppendLine(" AND C.GROUP_CODE = '" + SqlText(lstList.Rows[lstList.RowSel][0]?.ToString()) + "' ");
                        sb.AppendLine(" ORDER BY C.NAME1, I.BARCODE, I.NAME1");
                    }
                    else
                    {
                        // The keyword is already quote-doubled. An empty keyword matches every
                        // item through the LIKE '%%' tests.
                        sb.AppendLine(" AND (I.BARCODE = N'" + keyword + "' ");
                        sb.AppendLine(" OR I.NAME1 LIKE N'%" + keyword + "%' ");
                        sb.AppendLine(" OR I.NAME2 LIKE N'%" + keyword + "%' ");
                        sb.AppendLine(" OR I.PRICE LIKE '%" + keyword + "%') ");
                        sb.AppendLine(" ORDER BY C.NAME1, I.BARCODE, I.NAME1");
                    }
                }
                else
                {
                    // Categories have no secondary name, so the primary category and item names
                    // are selected under the secondary column names. The display loop can then
                    // treat both modes alike.
                    sb.AppendLine(" SELECT C.CATEGORY_NAME, C.CATEGORY_NAME AS CATEGORY_SECONDARY_NAME, I.BARCODE, I.NAME1, I.NAME1 AS NAME2, I.PRICE, I.ITEM_CODE ");
                    sb.AppendLine(" FROM   ITEM_CATEGORY C INNER JOIN ITEM I ");
                    sb.AppendLine(" ON C.CATEGORY_CODE = I.CATEGORY_CODE ");
                    sb.AppendLine(" WHERE  C.HIDE = '0' ");
                    sb.AppendLine(" AND I.ITEMTYPE IN ('0','2') ");
                    sb.AppendLine(" AND I.USECHK = '0' AND I.HIDE = '0' ");
                    if (isClick == true)
                    {
                        sb.AppendLine(" AND C.CATEGORY_CODE = '" + SqlText(lstList.Rows[lstList.RowSel][0]?.ToString()) + "' ");
                        sb.AppendLine(" ORDER BY C.CATEGORY_NAME, I.BARCODE, I.NAME1");
                    }
                    else
                    {
                        sb.AppendLine(" AND (I.BARCODE = N'" + keyword + "' ");
                        sb.AppendLine(" OR I.NAME1 LIKE N'%" + keyword + "%' ");
                        sb.AppendLine(" OR I.NAME2 LIKE N'%" + keyword + "%' ");
                        sb.AppendLine(" OR I.PRICE LIKE '%" + keyword + "%') ");
                        sb.AppendLine(" ORDER BY C.CATEGORY_NAME, I.BARCODE, I.NAME1");
                    }
                }

                int iotmp = clsDBProcess.DBSelect(sb.ToString(), dt_data, true, true);
                if (iotmp == 0 && dt_data.Rows.Count > 0)
                {
                    string strMenuName;
                    string strCategoryName;
                    foreach (DataRow r in dt_data.Rows)
                    {
                        if (SecondaryLanguage == true)
                        {
                            if (string.IsNullOrWhiteSpace(r["CATEGORY_SECONDARY_NAME"].ToString()))
                            {
                                strCategoryName = r["CATEGORY_NAME"].ToString();
                            }
                            else
                            {
                                strCategoryName = r["CATEGORY_SECONDARY_NAME"].ToString();
                            }

                            if (string.IsNullOrWhiteSpace(r["NAME2"].ToString()))
                            {
                                strMenuName = r["NAME1"].ToString();
                            }
                            else
                            {
                                strMenuName = r["NAME2"].ToString();
                            }
                        }
                        else
                        {
                            strMenuName = r["NAME1"].ToString();
                            strCategoryName = r["CATEGORY_NAME"].ToString();
                        }
                        // Column order is category, barcode, name, formatted price, item code. The
                        // Select and double-click handlers read the last one by the name
                        // ITEM_CODE.
                        grdList.AddItem(new object[] { strCategoryName, r["BARCODE"].ToString(), strMenuName, cmm.FN_Qty_Display(r["PRICE"].ToString(), BASQTY.UNPRICE_DECIMAL_AMT, false), r["ITEM_CODE"].ToString() });
                    }
                }
            }
            catch { }
            return;
        }



        #endregion

        #region Frm_Load

        /// <summary>
        /// Restores the saved mode. A stored 1 checks the category button, a stored 0 the group
        /// button. Any other value leaves both unchecked, so Frm_Set then takes its category
        /// branch.
        /// </summary>
        private void F_SEL_ITEM_Load(object sender, EventArgs e)
        {
            int defaultSel = clsUtil.str2int32(clsUtil.readini("DefaultMenuSearch", "SelectedIndex"));

            rdoPOSMenuGroup.Checked = defaultSel == 0;
            rdoMenuCategory.Checked = defaultSel == 1;

            // If setting Checked above changed a button, its CheckedChanged handler has already
            // run Frm_Set once.
            this.Frm_Set();
        }

        #endregion

        #region TextBox

        private void txtMeminfo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        #endregion

        #region Button

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header, so a current row below 1 means no item is chosen.
                if (grdList.Row < 1) return;
                // as string yields null if the cell holds something that is not a string, and the
                // dialog still closes with OK.
                this.m_selectedItemCode = grdList.Rows[grdList.Row]["ITEM_CODE"] as string;
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }

        public string GetSelectedItemCode()
        {
            // Returns an empty string if no item was chosen.
            return m_selectedItemCode;
        }
        private string m_selectedItemCode = "";

        #endregion

        #region ETC

        private void txtMeminfo_TextChanged(object sender, EventArgs e)
        {
            isClick = false;
            this.Grid_Fill();
        }

        private void lstList_SelChange(object sender, EventArgs e)
        {
            // Clearing the text first lets TextChanged finish before isClick is set. Setting
            // isClick earlier would be reset to false by txtMeminfo_TextChanged.
            this.txtMeminfo.Text = string.Empty;
            isClick = true;
            this.Grid_Fill();
        }

        #endregion

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btngrdUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Scrolls the group list by 9 rows per click.
            lstList.TopRow -= 9;
        }

        private void btngrdDown_MouseUp(object sender, MouseEventArgs e)
        {
            lstList.TopRow += 9;
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
           // Scrolls the item grid by 6 rows per click.
           grdList.TopRow -= 6;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            grdList.TopRow += 6;
        }

        private void rdoPOSMenuGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads only for the button that became checked. The one being unchecked also raises
            // this event, and skipping it avoids a second reload.
            if(rdoPOSMenuGroup.Checked)
            {
                this.Frm_Set();
            }
        }

        private void rdoMenuCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoMenuCategory.Checked)
            {
                this.Frm_Set();
            }
        }

       private void grdList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var hit = grdList.HitTest();
                // HitTest gives the row under the mouse. Values of 0 or less mean the header or
                // empty space, and both are ignored.
                if(hit.Row > 0)
                {
                    this.m_selectedItemCode = grdList.Rows[hit.Row]["ITEM_CODE"] as string;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch { }
        }
    }
}
