/*
 * Lets the user choose sub-items for one menu item, grouped by submenu level, on two paged button
 * panels: levels on the left, that level's items on the right. Load runs three queries for the
 * item code and process letter, fills the level buttons for page 0 and clicks the first one;
 * clicking a level filters its items, sorted by ItemSort, and shows them page by page. The
 * SortedList m_sl is keyed by level number and holds the current choices as List<SUBITEMINFO>. It
 * is read here to caption levels that have a single choice and to highlight chosen items.
 * SetServiceProvider must run before Load for the provider code to reach the item query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using DorteRel.Common;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using Models.CSharp;
using System.ComponentModel;
using DorteRel;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
    public partial class F_ORD_SET_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Zero-based page of the level panel; btnNext and btnPrev step it and redraw through
        /// fn_dispmenu.
        /// </summary>
        private int m_pagenumber;
        public int Pagenumber
        {
            get { return m_pagenumber; }
            set { m_pagenumber = value; }
        }
        string m_itemcode = "";
        /// <summary>
        /// Set on Load to the level count divided by GRP_PAGE_BASE (integer division); it stays -2
        /// until then.
        /// </summary>
        int m_maxpnum = -2;
        /// <summary>
        /// Total count of distinct nonzero levels, taken from the first query on Load.
        /// </summary>
        int m_maxconfdepth = -1;
        private int m_subpagenumber;
        /// <summary>
        /// One-letter process code passed to F_SUBMENU; it stays empty when the constructor gets a
        /// process name other than the four it maps.
        /// </summary>
        string m_strprocess = "";
        string m_strprocess_modi = "";
        /// <summary>
        /// Replaced in the constructor by the caller's list, so both sides work on the same
        /// SortedList object.
        /// </summary>
        SortedList m_sl = new SortedList();
        /// <summary>
        /// Filled on Load: table 0 is the level count, table 1 holds the level rows and table 2 the
        /// sub-item rows.
        /// </summary>
        DataSet m_ds = new DataSet();
        DataTable m_subgrp = new DataTable();
        DataTable m_subitems = new DataTable();
        private string _serviceProviderCode;

        /// <summary>
        /// Level number of the group whose items are shown; -1 until a level button is clicked.
        /// </summary>
        int m_cusubidx = -1;
        Color m_color = Color.FromArgb(205, 231, 154);

        int _menuLangauge;

        CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Rows of the current level, sorted by ItemSort; fn_dispsubitems pages through this array.
        /// </summary>
        private DataRow[] m_res;
        private DataTable _selectItems;

        private IContainer components;

        /// <summary>
        /// A blank or "0" language gives 1; any other value goes through int.Parse and throws if it
        /// is not numeric. Language 2 makes the buttons show secondary names when those are
        /// present.
        /// </summary>
        public F_ORD_SET_N(string _itemcode, string _strprocess, string _name, ref SortedList _slselres, string menuLangauge)
            : base(true)
        {
            InitializeComponent();
            m_itemcode = _itemcode;
            lblMenuName.Text = _name;
            m_strprocess_modi = _strprocess;
            switch (_strprocess)
            {
                case "DINEIN": { m_strprocess = "D"; break; }
                case "TAKEOUT": { m_strprocess = "T"; break; }
                case "DRIVETHRU": { m_strprocess = "C"; break; }
                case "DELIVERY": { m_strprocess = "R"; break; }
            }
            m_sl = _slselres;
            _menuLangauge = string.IsNullOrWhiteSpace(menuLangauge) || menuLangauge == "0" ? 1 : int.Parse(menuLangauge);
        }
        public void SetServiceProvider(string serviceProvider)
        {
            // Whitespace-only codes are stored as null, the same as no provider.
            if (!string.IsNullOrWhiteSpace(serviceProvider))
                _serviceProviderCode = serviceProvider;
            else
                _serviceProviderCode = null;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null stays null, and concatenating null leaves nothing between the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void F_ORD_SET_Load(object sender, EventArgs e)
        {
            Initctrlitem();
            // Only the header row of grdRecp is kept.
            grdRecp.AutoSizeRow(0);
            grdRecp.Rows.Count = 1;

            // One batch with three statements; DBSelect is expected to fill m_ds with one table
            // per statement, and a return of 0 is treated as success.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(DISTINCT SUBMENU_LEVEL) ");
            sb.AppendLine("FROM ITEM_SUBMENU_LEVEL ");
            sb.AppendLine("WHERE ITEM_CODE='" + SqlText(m_itemcode) + "' ");
            sb.AppendLine("and SUBMENU_LEVEL!='0' ");
            sb.AppendLine("");
            sb.AppendLine("SELECT DISTINCT SUBMENU_LEVEL, isnull(LEVEL_NAME,'') as LEVEL_NAME,SecondaryName,LevelSort,[Min],[Max],MultipleItems ");
            sb.AppendLine("FROM ITEM_SUBMENU_LEVEL");
            sb.AppendLine("WHERE ITEM_CODE = '" + SqlText(m_itemcode) + "' ");
            sb.AppendLine("AND SUBMENU_LEVEL!='0'");
            sb.AppendLine("");
            // For sized items the name joins the item name with the size name from BAS_D
            // (BASH_CODE 'MS', last three characters of SizeCode). NAME2 falls back to NAME1 when
            // empty, TM_CODE prefers the size value, and UnitCode is three characters of UNIT from
            // position 3.
            sb.AppendLine(@"select S.SUBMENU_LEVEL,I.ITEM_CODE,Z.SizeCode
	, CASE WHEN Z.SizeCode IS NOT NULL THEN I.NAME1 + ' - ' + D.NAME ELSE I.NAME1 END AS NAME1
	, CASE WHEN Z.SizeCode IS NOT NULL THEN ISNULL(NULLIF(I.NAME2, ''), I.NAME1) + ' - ' + ISNULL(NULLIF(D.NAME2, ''), D.NAME) ELSE I.NAME2 END AS NAME2
	, S.PRICE,I.SUBPROCESS
	, coalesce(Z.TM_CODE, I.TM_CODE, '') as TM_CODE, S.ItemSort
	, I.[PICTURE], I.WEIGHTCHK, SUBSTRING(I.UNIT,3,3) UnitCode
from F_SUBMENU('" + SqlText(m_itemcode) + "','" + m_strprocess + "', " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false) + @") AS S
JOIN ITEM I on S.SUBMENU_CODE = I.ITEM_CODE
LEFT JOIN ITEM_SIZE Z ON Z.ItemCode = I.ITEM_CODE AND Z.SizeCode = S.SizeCode
LEFT JOIN BAS_D D ON D.BASH_CODE = 'MS' AND D.BASD_CODE = RIGHT(Z.SizeCode, 3)
ORDER BY SUBMENU_LEVEL,I.NAME1,I.NAME2 ");
            sb.AppendLine("");

            if (clsDBProcess.DBSelect(sb.ToString(), m_ds, true, true) == 0)
            {
                // Integer division over-counts by one when the count is an exact multiple: with 8
                // per page, 16 levels give 2 although pages 0 and 1 suffice. fn_dispmenu corrects
                // this with its remainder check.
                m_maxpnum = int.Parse(m_ds.Tables[0].Rows[0][0].ToString()) / GRP_PAGE_BASE;
                if (m_maxpnum != 0)
                {
                    btnNext.Visible = true;
                    btnPrev.Visible = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Visible = true;
                    btnNext.Enabled = false;
                }
                m_maxconfdepth = int.Parse(m_ds.Tables[0].Rows[0][0].ToString());
                m_subgrp = m_ds.Tables[1];
                m_subitems = m_ds.Tables[2];
                fn_dispmenu(0);
                // The first level is opened only when a level number was placed on button 1.
                if (btnSubGrp1.Enabled && !string.IsNullOrEmpty(Convert.ToString(btnSubGrp1.TagEx)))
                {
                    btnSubGrp1.Checked = true;
                    btnSubGrp1_Click_1(btnSubGrp1, null);
                }
                // A supplied selection table is applied only after the first level's items are on
                // screen.
                if (_selectItems != null)
                {
                    this.SelectItems();
                }
            }
            else
            {
                // When the queries fail, the form shows the message and closes with Abort so the
                // caller can tell it was not completed.
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                {
                    frmMessage.ShowDialog();
                }
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
        }
        /// <summary>
        /// Clears every level button before a page is drawn, so slots without a level on the new
        /// page stay hidden.
        /// </summary>
        private void Initctrl()
        {
            for (int i = 1; i < GRP_PAGE_BASE + 1; i++)
            {
                ModifierSideRadioButton btnctrl = (ModifierSideRadioButton)tblsubgrp.Controls["btnSubGrp" + i.ToString()];
                btnctrl.TagEx = "";
                btnctrl.Text = "";
                btnctrl.Visible = false;
                btnctrl.Tag = null;
            }
        }

        /// <summary>
        /// Buttons with text, meaning levels with exactly one chosen item, are drawn dark with
        /// white text; the others are drawn light.
        /// </summary>
        private void initmenucolor()
        {
            for (int i = 1; i < GRP_PAGE_BASE + 1; i++)
            {
                ModifierSideRadioButton btnctrl = (ModifierSideRadioButton)tblsubgrp.Controls["btnSubGrp" + i.ToString()];
                if (btnctrl.Text != "")
                {
                    btnctrl.BaseColor = Color.FromArgb(6, 39, 138);
                    btnctrl.ForeColor = Color.White;
                    btnctrl.LeftBottomForeColor = Color.White;
                    btnctrl.LeftTopForeColor = Color.White;
                    btnctrl.RightBottomForeColor = Color.White;
                }
                else
                {
                    btnctrl.BaseColor = Color.FromArgb(139, 167, 250);
                }
            }
        }

        /// <summary>
        /// Empties and hides all item buttons; it runs before any item page is drawn.
        /// </summary>
        private void Initctrlitem()
        {
            for (int i = 1; i < SUB_PAGE_BASE + 1; i++)
            {
                ModifierButton btnctrl = (ModifierButton)tblRightMnuDetail.Controls["btnsubItem" + i.ToString()];
                btnctrl.Tag = null;
                btnctrl.TagEx = null;
                btnctrl.Text = "";
                btnctrl.Enabled = false;
                btnctrl.Visible = false;
                btnctrl.BaseColor = Color.FromArgb(184, 201, 252);
            }
        }

        private void fn_dispmenu(int _menupage)
        {
            Initctrl();
            // Remainder of levels on the last page; 0 means the count is an exact multiple of
            // GRP_PAGE_BASE.
            int _max = int.Parse(m_ds.Tables[0].Rows[0][0].ToString()) % GRP_PAGE_BASE;
            if (_menupage <= 0)
            {
                btnPrev.Enabled = false;
            }
            else
            {
                btnPrev.Enabled = true;
            }
            int maxPage = m_maxpnum;
            // Example with 8 per page: 16 levels give m_maxpnum 2 and remainder 0, so the last
            // page is 1. With 13 levels it is 13/8 = 1, and 1 stays the last page.
            if (_max == 0)
                maxPage--;
            if (_menupage == maxPage)
            {
                btnNext.Enabled = false;
            }
            else if (_menupage < maxPage)
            {
                btnNext.Enabled = true;
            }
            else if (_menupage > maxPage)
            {
                btnNext.Enabled = false;
            }
            // One-based row range for the page, clipped to the row count: with 8 per page, page 1
            // covers rows 9 to 16, or 9 to 13 when there are 13 levels.
            int _stridx = _menupage * GRP_PAGE_BASE + 1;
            int _endidx = _menupage * GRP_PAGE_BASE + GRP_PAGE_BASE;
            if (m_subgrp.Rows.Count < _endidx)
                _endidx = m_subgrp.Rows.Count;
            for (int i = _stridx; i < _endidx + 1; i++)
            {
                // The slot comes from LevelSort minus the page offset, not from the row's
                // position, so LevelSort for page n must lie between n*GRP_PAGE_BASE+1 and
                // (n+1)*GRP_PAGE_BASE to name an existing button.
                int _idx = int.Parse(m_subgrp.Rows[i - 1]["LevelSort"].ToString()) - GRP_PAGE_BASE * _menupage;
                ModifierSideRadioButton btnctrl = (ModifierSideRadioButton)tblsubgrp.Controls["btnSubGrp" + _idx.ToString()];
                btnctrl.TagEx = m_subgrp.Rows[i - 1][0].ToString();
                if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(m_subgrp.Rows[i - 1]["SecondaryName"].ToString()))
                {
                    btnctrl.RightBottomText = m_subgrp.Rows[i - 1]["SecondaryName"].ToString();
                }
                else
                {
                    btnctrl.RightBottomText = m_subgrp.Rows[i - 1]["LEVEL_NAME"].ToString();
                }

                // Min and Max captions appear only on levels that allow multiple items; messages
                // 7445 and 7446 provide their format strings.
                if (m_subgrp.Rows[i - 1]["MultipleItems"].ToString().ToBool())
                {
                    btnctrl.LeftTopText = string.Format(clsConfig.getmsg(7445), clsUtil.str2int32(m_subgrp.Rows[i - 1]["Min"]));
                    btnctrl.LeftBottomText = string.Format(clsConfig.getmsg(7446), clsUtil.str2int32(m_subgrp.Rows[i - 1]["Max"]));
                }

                btnctrl.Visible = true;
                // TagEx holds the SUBMENU_LEVEL text; parsed, it is the m_sl key, and a level with
                // exactly one choice shows that item's name.
                int key = int.Parse(btnctrl.TagEx.ToString());
                if (m_sl.ContainsKey(key) == true && m_sl[key] is List<SUBITEMINFO>
                    && ((List<SUBITEMINFO>)m_sl[key]).Count == 1)
                    btnctrl.Text = ((List<SUBITEMINFO>)m_sl[key])[0].name1;

            }
            this.initmenucolor();
            // Drawing a level page resets the item page to 0.
            m_subpagenumber = 0;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // No bounds check here; the Enabled states set by fn_dispmenu keep the page in range.
            m_pagenumber++;
            fn_dispmenu(m_pagenumber);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            m_pagenumber--;
            fn_dispmenu(m_pagenumber);
        }

        private void btnSubGrp1_Click_1(object sender, EventArgs e)
        {
            this.initmenucolor();
            ModifierSideRadioButton btnctrl = (ModifierSideRadioButton)sender;
            if (btnctrl.Visible)
            {
                this.Initctrlitem();
                // The filter compares submenu_level as text, while ItemSort is sorted as a number.
                m_res = m_subitems.Select("submenu_level ='" + btnctrl.TagEx.ToString() + "'").OrderBy(m => clsUtil.str2int32(m["ItemSort"])).ToArray();
                m_cusubidx = int.Parse(btnctrl.TagEx.ToString());
            }
            else
            {
                this.Initctrlitem();
                m_res = m_subitems.Select("submenu_level ='" + btnctrl.TagEx.ToString() + "'").OrderBy(m => clsUtil.str2int32(m["ItemSort"])).ToArray();
                m_cusubidx = int.Parse(btnctrl.TagEx.ToString());
            }

            // multiItems
            bool isMulti = false;
            // Looks up the clicked level's row in table 1 by number to decide whether it allows
            // multiple items.
            DataRow firstRow = m_ds.Tables[1].Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["SUBMENU_LEVEL"]).Equals(m_cusubidx)).FirstOrDefault();
            if (firstRow != null)
                isMulti = firstRow["MultipleItems"].ToString().ToBool();

            // btnQty is enabled only for multiple-item levels and is unchecked on every level
            // change.
            this.btnQty.Enabled = isMulti;
            this.btnQty.Checked = false;
            this.btnQty.ForeColor = isMulti ? Color.Black : Color.Gray;

            this.fn_dispsubitems(0);
        }

        private void fn_dispsubitems(int _pagenum)
        {
            // Example with 8 per page: 20 items give _max 2 and _remain 4, so pages 0 to 2. With
            // 16 items _max drops to 1 further down.
            int _max = m_res.Length / SUB_PAGE_BASE;
            int _remain = m_res.Length % SUB_PAGE_BASE;

            int stridx = _pagenum * SUB_PAGE_BASE + 1;
            int endidx = _pagenum * SUB_PAGE_BASE + SUB_PAGE_BASE;
            int _idx = -1;
            this.Initctrlitem();
            m_subpagenumber = _pagenum;
            // Paging buttons are shown once at least one full page exists; they are not hidden
            // again here.
            if (_max != 0)
            {
                btnSubNext.Visible = true;
                btnSubPrev.Visible = true;
            }

            if (m_subpagenumber <= 0)
            {
                btnSubPrev.Enabled = false;
            }
            else
            {
                btnSubPrev.Enabled = true;
            }
            if (_remain == 0)
                _max--;
            if (m_subpagenumber == _max)
            {
                btnSubNext.Enabled = false;
            }
            else if (m_subpagenumber < _max)
            {
                btnSubNext.Enabled = true;
            }
            else if (m_subpagenumber > _max)
            {
                btnSubNext.Enabled = false;
            }
            if (m_res.Length < endidx)
                endidx = m_res.Length;
            // Keys join item code and size code, so two sizes of the same item count as different
            // choices.
            string[] itemList = new string[] { };
            if (m_sl.ContainsKey(m_cusubidx) && m_sl[m_cusubidx] is List<SUBITEMINFO>)
            {
                itemList = ((List<SUBITEMINFO>)m_sl[m_cusubidx]).Select(m => m.itemcode + m.sizeCode).Distinct().ToArray();
            }
            for (int i = stridx; i < endidx + 1; i++)
            {
                // Maps the one-based row index to a slot from 1 to SUB_PAGE_BASE: with 8 per page,
                // row 11 goes to slot 3 and row 16 to slot 8.
                if (i % SUB_PAGE_BASE == 0)
                {
                    _idx = SUB_PAGE_BASE;
                }
                else
                {
                    _idx = i % SUB_PAGE_BASE;
                }
                SUBITEMINFO iteminfo = new SUBITEMINFO();
                ModifierButton btnctrl = (ModifierButton)tblRightMnuDetail.Controls["btnsubItem" + _idx.ToString()];
                btnctrl.Visible = true;
                btnctrl.Enabled = true;
                string name = string.Empty;
                if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(m_res[i - 1]["NAME2"].ToString()))
                {
                    name = m_res[i - 1]["NAME2"].ToString();
                }
                else
                {
                    name = m_res[i - 1]["NAME1"].ToString();
                }
                btnctrl.Text = name;

                iteminfo.itemcode = m_res[i - 1]["ITEM_CODE"].ToString();
                iteminfo.sizeCode = m_res[i - 1]["SizeCode"].ToString();
                iteminfo.name1 = name;
                iteminfo.price = m_res[i - 1]["PRICE"].ToString();
                // Items with a TM_CODE get subprocess "M"; all others keep their SUBPROCESS value.
                iteminfo.subprocess = !string.IsNullOrWhiteSpace(m_res[i-1]["TM_CODE"].ToString()) ? "M" : m_res[i-1]["SUBPROCESS"].ToString();
                iteminfo.tm_code = m_res[i-1]["TM_CODE"].ToString();
                iteminfo.isWeight = m_res[i - 1]["WEIGHTCHK"].ToString().ToBool();
                iteminfo.UnitCode = m_res[i - 1]["UnitCode"].ToString();
                iteminfo.subgrpidx = m_cusubidx;
                // The button carries its SUBITEMINFO, so the chosen item's data can be read back
                // from TagEx.
                btnctrl.TagEx = iteminfo;
                btnctrl.BackgroundImage = this.getMenuItemImage(m_res[i - 1]);
                btnctrl.Radius = 2;
                // Size data is built from the item's code, size, shown name, price parsed as float
                // and TM code.
                iteminfo.SizeData = F_ORD_SIZE.BuildSizeObject(iteminfo.itemcode, iteminfo.sizeCode,
                        iteminfo.name1, clsUtil.str2float(iteminfo.price), iteminfo.tm_code, 1);
                // Items already in m_sl for this level are drawn as chosen.
                if (itemList != null && itemList.Any(m => m.Equals(iteminfo.itemcode + iteminfo.sizeCode)))
                {
                    btnctrl.TempChecked = true;
                    btnctrl.BaseColor = Color.FromArgb(82, 123, 248);
                    btnctrl.ForeColor = Color.White;
                }
                else
                {
                    btnctrl.TempChecked = false;
                    btnctrl.BaseColor = Color.FromArgb(184, 201, 252);
                    btnctrl.ForeColor = Color.Navy;
                }
            }
        }
    }
}
