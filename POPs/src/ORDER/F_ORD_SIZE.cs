/*
 * Shows a modal size picker for one item: the item's active sizes are read into a table, drawn
 * eight per page onto fixed buttons, and the chosen size is kept with its price in a static field.
 * The form's Load event reads the rows and draws the first page, and the paging buttons redraw
 * from the same table. A click on a size builds the selection from its row and a price lookup;
 * Finish checks it and closes with OK. After the dialog returns, callers read the result through
 * GetItemSize, which by default also clears the static field for the next use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using ZENMETOR.Util;
using System.Web;
using DorteRel.Common;
using DorteRel.Helper;

namespace POPs.ORDER
{
    public partial class F_ORD_SIZE : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Filled once on Load; paging, pricing of the preselected size and the complimentary check
        /// all read this same table.
        /// </summary>
        DataTable dtSizes = new DataTable();
        private string ItemCode;
        private string Process;
        private string SizeCode;
        private string SubItem;
        private int _menuLangauge;
        private bool isComplimentary = false;
        private bool IsCombo;
        /// <summary>
        /// Static, so it is shared by every instance and outlives the form; SetItemSize can seed it
        /// before the form opens, and GetItemSize takes it afterwards.
        /// </summary>
        private static Models.ItemSize item;
        private string _serviceProviderCode;
        private int Level;
        /// <summary>
        /// Must match the eight btnSize buttons, since a page's rows are matched to buttons
        /// btnSize1 to btnSize8 by position.
        /// </summary>
        private int pageSize = 8;
        private int currentPage = 0;
        private int lastPage = 0;

        public F_ORD_SIZE(string _process, string _itemcode, string menuLangauge)
        {
            InitializeComponent();
            ItemCode = _itemcode;
            Process = _process;
            // Blank or "0" falls back to language 1; any other value must parse as an integer or
            // int.Parse throws.
            _menuLangauge = string.IsNullOrWhiteSpace(menuLangauge) || menuLangauge == "0" ? 1 : int.Parse(menuLangauge);
            // Runs before the overloads below set SizeCode, Level or SubItem, so it relies on the
            // item code alone.
            SetItemName(_itemcode);
        }

        public F_ORD_SIZE(string _process, string _itemcode, string _sizecode, string menuLangauge)
            : this(_process, _itemcode, menuLangauge)
        {
            SizeCode = _sizecode;
        }

        public F_ORD_SIZE(string _process, string _itemcode, bool isComplimentary, string menuLangauge)
            : this(_process, _itemcode, menuLangauge)
        {
            this.isComplimentary = isComplimentary;
        }

        /// <summary>
        /// Chains through the size-code overload, so a combo form also preselects a size; IsCombo
        /// switches both the size query and the price lookup to the submenu tables.
        /// </summary>
        public F_ORD_SIZE(string _process, string itemCode, int level, string _subItem, string _sizeCode, string menuLangauge)
            : this(_process, itemCode, _sizeCode, menuLangauge)
        {
            Level = level;
            SubItem = _subItem;
            IsCombo = true;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal; null
            // comes back as null.
            return value?.Replace("'", "''");
        }

        private void SetItemName(string itemcode)
        {
            string[] _res = ZENMETOR.Util.clsDBProcess.DBSelectOneRow("select name1, name2 from item where item_code = '" + EscapeSql(itemcode) + "'", true);
            // Language 2 shows name2 when it has text and otherwise falls back to name1, as every
            // other language does.
            if (_menuLangauge == 2 && !string.IsNullOrWhiteSpace(_res[1]))
            {
                lblMenuName.Text = _res[1];
            }
            else
            {
                lblMenuName.Text = _res[0];
            }
        }
        /// <summary>
        /// Service Provider Code used to retrieve provider specific prices
        /// </summary>
        /// <param name="serviceProviderCode"></param>
        public void SetServiceProvider(string serviceProviderCode)
        {
            if (!string.IsNullOrWhiteSpace(serviceProviderCode))
            {
                _serviceProviderCode = serviceProviderCode;
                return;
            }
            // Blank input is stored as null so both price queries see no provider rather than an
            // empty code.
            _serviceProviderCode = null;
        }
        public static void SetItemSize(Models.ItemSize size) {
            item = size;
        }
        private void F_ORD_SIZE_Load(object sender, EventArgs e)
        {
            txtPrice.Text = "0";

            LoadSizes();
            DrawSizes();
        }

        private void LoadSizes()
        {
            var query = new StringBuilder();
            // Language 1 uses the size name; any other language uses FILED20 unless it is null or
            // blank after trimming, in which case the name is used.
            query.AppendLine(@"SELECT MS.*, " + (_menuLangauge == 1 ? "B.NAME" : "CASE WHEN B.FILED20 IS NULL OR LTRIM(RTRIM(B.FILED20)) = '' THEN B.NAME ELSE B.FILED20 END") + " AS Size FROM ITEM_SIZE MS");
            // A size row's SizeCode is the BAS_D header code followed by the detail code converted
            // to text.
            query.AppendLine(@"INNER JOIN BAS_D B ON B.BASH_CODE + CONVERT(VARCHAR, B.BASD_CODE) = MS.SizeCode");

            if (IsCombo)
            {
                // For a combo, only sizes listed for the parent item at this submenu level are
                // kept, and the WHERE clause then looks up the sub-item instead of the parent.
                query.AppendLine(string.Format("INNER JOIN ITEM_SUBMENU CI ON CI.ITEM_CODE='{0}' AND CI.SUBMENU_LEVEL={1} AND CI.SUBMENU_CODE=MS.ItemCode AND CI.SizeCode=MS.SizeCode",
                    EscapeSql(ItemCode), Level));
            }

            query.AppendLine(@"WHERE MS.ItemCode='" + EscapeSql(IsCombo ? SubItem : ItemCode) + "' AND Active='1' and b.hide = '0'");

            clsDBProcess.DBSelect(query.ToString(), dtSizes, true, true);

            // Zero-based index of the last page; 17 rows give 16 / 8 = 2, so pages 0 to 2, and an
            // empty table gives -1 / 8 = 0 because integer division truncates toward zero.
            lastPage = (dtSizes.Rows.Count - 1) / pageSize;
        }

        private void DrawSizes()
        {
            // Clears every button first so buttons left over from a fuller page are hidden.
            ClearButtons();

            if (currentPage == 0)
                btnPrev.Enabled = false;
            else
                btnPrev.Enabled = true;

            if (currentPage == lastPage)
                btnNext.Enabled = false;
            else btnNext.Enabled = true;

            PMenuCheckedButton btnTemp = null;
            // The page is cut from the table in its stored order, and only that page's rows are
            // then sorted by SortCode.
            var menuSizes = dtSizes.Rows.OfType<DataRow>().Skip(currentPage * pageSize).Take(pageSize).OrderBy(m => ZENMETOR.Util.clsUtil.str2int32(m["SortCode"]))?.ToArray();            
            if (menuSizes != null)
            {
                for (int i = 0; i < menuSizes.Length; i++)
                {                    
                    var sr = menuSizes[i];
                    btnTemp = (PMenuCheckedButton)pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.Name == ("btnSize" + (i + 1))).SingleOrDefault();
                    if (btnTemp != null)
                    {
                        // A size code passed to the constructor becomes the selection the first
                        // time its row is drawn; it is then cleared so later redraws only
                        // highlight it through item.
                        if (SizeCode == sr["SizeCode"].ToString())
                        {
                            item = BuildSizeObject(sr["ItemCode"]?.ToString(), sr["SizeCode"]?.ToString(), sr["Size"]?.ToString(), SizePrice(SizeCode), sr["TM_CODE"]?.ToString(), clsUtil.str2float(sr["ConsumeQty"], false));
                            txtPrice.Text = item.Price.ToString(POPs.UTIL.PME_Common.PriceFormat);
                            SizeCode = null;
                        }
                        // Highlights whichever size is held in item, including one seeded through
                        // SetItemSize or chosen on another page.
                        if (item != null && item.SizeCode == sr["SizeCode"].ToString())
                        {
                            btnTemp.BaseColor = Color.Green;
                            btnTemp.Checked = true;
                        }
                        btnTemp.MenuName = sr["Size"].ToString();
                        // The Tag carries the size code that btnSize_Click and
                        // btnPriceExchange_Click use to find the row.
                        btnTemp.Tag = sr["SizeCode"];
                        btnTemp.Visible = true;
                    }
                }
            }
        }

        private void ClearButtons() {
            foreach (var btn in pnlButtonSizes.Controls.OfType<PMenuCheckedButton>())
            {
                btn.MenuName = string.Empty;
                btn.Tag = null;
                btn.Visible = false;
                btn.BaseColor = Color.WhiteSmoke;
                btn.Checked = false;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Without a selection the dialog stays open and asks for a size.
            if (item != null)
            {
                if (isComplimentary)
                {
                    // business rule : a complimentary item may only use a size marked as complimentary
                    if (dtSizes.Rows.OfType<DataRow>().Any(m => m["SizeCode"].Equals(item.SizeCode) && !m["COMPLIMENTARY"].ToString().Equals("1")))
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog("Item_has_no_complimentary");
                        return;
                    }
                    // Only the price is zeroed; OriginalPrice keeps the looked-up value.
                    item.Price = 0;
                }
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // caller.
                DialogResult = DialogResult.OK;
                return;
            }
            POPs.UTIL.PME_Common.ShowMessageDialog("Please_Choose_Size");
        }

        private void btnSize_Click(object sender, EventArgs e)
        {
            // Clears every highlight and shows a zero price before the new choice is applied, so
            // at most one button is green at a time.
            resetButtons();

            PMenuCheckedButton btn = (PMenuCheckedButton)sender;

            // A second click on the selected size deselects it, leaving no selection and a zero
            // price.
            if (btn.Tag?.ToString() == item?.SizeCode)
            {
                item = null;
                return;
            }

            if (btn.Tag != null)
            {
                btn.BaseColor = Color.Green;
                btn.Checked = true;

                // set the item variable

                item = new Models.ItemSize();

                // Each field is read from the table row whose SizeCode matches the button's Tag;
                // SingleOrDefault expects at most one such row.
                item.SizeCode = dtSizes.Rows.OfType<DataRow>().Where(m => m["SizeCode"].ToString() == btn.Tag.ToString()).Select(m => m["SizeCode"].ToString()).SingleOrDefault();
                item.Name = dtSizes.Rows.OfType<DataRow>().Where(m => m["SizeCode"].ToString() == btn.Tag.ToString()).Select(m => m["Size"].ToString()).SingleOrDefault();
                // Price and OriginalPrice come from two separate lookups of the same size, so they
                // start equal.
                item.Price = SizePrice(btn.Tag.ToString());
                item.ModifierTemplate = dtSizes.Rows.OfType<DataRow>().Where(m => m["SizeCode"].ToString() == btn.Tag.ToString()).Select(m => m["TM_CODE"].ToString()).SingleOrDefault();
                item.QtyConsume = dtSizes.Rows.OfType<DataRow>().Where(m => m["SizeCode"].ToString() == btn.Tag.ToString()).Select(m => ZENMETOR.Util.clsUtil.str2float(m["ConsumeQty"], false)).SingleOrDefault();
                item.OriginalPrice = SizePrice(btn.Tag.ToString());
                // refresh text box
                txtPrice.Text = item.Price.ToString(POPs.UTIL.PME_Common.PriceFormat);
                // When this configuration value is "1", choosing a size runs Finish at once,
                // including the complimentary check.
                if (ZENMETOR.Util.clsConfig.codevals("CF171", 18) == "1") //Check for "Auto Complete" Param.
                    btnFinish_Click(null, null); //Auto-Complete / Quick Select
                return;
            }
            item = null;
        }
        private void resetButtons() {
            foreach (var btn in pnlButtonSizes.Controls.OfType<PMenuCheckedButton>())
            {
                btn.BaseColor = Color.WhiteSmoke;
                btn.Checked = false;
                // Sets the same zero price on every pass, formatted like every other price shown
                // here.
                txtPrice.Text = ZENMETOR.Util.clsUtil.str2float("0", false).ToString(POPs.UTIL.PME_Common.PriceFormat);
            }
        }

        private void btnNext_MouseClick(object sender, MouseEventArgs e)
        {
            // The guards keep currentPage within 0 to lastPage even though DrawSizes already
            // disables the buttons at either end.
            if(currentPage < lastPage)
            {
                currentPage++;
                DrawSizes();
            }
        }

        private void btnPrev_MouseClick(object sender, MouseEventArgs e)
        {
            if(currentPage > 0)
            {
                currentPage--;
                DrawSizes();
            }
        }

        

        /// <summary>
        /// Passing false reads the selection without clearing the shared static field.
        /// </summary>
        public static Models.ItemSize GetItemSize(bool Dispose = true)
        {
            var newSize = item;
            if (Dispose)
            { //Cleared because the static variable would otherwise keep the last selection
                item = null;
            }
            return newSize;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnPriceExchange_Click(object sender, EventArgs e)
        {
            // Price changes need permission 205 (price change). Without it the button does
            // nothing.
            var security = CLS_COMMON.FN_Security(205);
            if (!security)
                return;

            // The selected button is found by its green colour, which only btnSize_Click and
            // DrawSizes set.
            var selectedSize = pnlButtonSizes.Controls.OfType<PMenuCheckedButton>().Where(m => m.BaseColor == Color.Green).SingleOrDefault();
            if (selectedSize != null && selectedSize.Tag != null) {
                using (F_BAS_QTY f = new F_BAS_QTY(ZENMETOR.Util.clsConfig.getmsg("2280"), BASQTY.PRICE))
                {
                    f.Result = txtPrice.Text;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Only Price changes; OriginalPrice keeps the looked-up value, and the
                        // text box shows the dialog's text as entered.
                        item.Price = ZENMETOR.Util.clsUtil.str2float(f.Result, false);
                        txtPrice.Text = f.Result;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name, so the size priced is always the one
        /// passed in.
        /// </summary>
        private double SizePrice(string SizeCode) {
            string ProcessCode = string.Empty;
            string PriceField = string.Empty;
            double Price = 0;
            // Maps the process to a one-letter code for the price function and to a price column
            // for the submenu query; anything unlisted is priced as T with the PRICE column.
            switch (Process) {
                case "DINEIN": ProcessCode = "D"; PriceField = "DINEIN"; break;
                case "TAKEOUT": ProcessCode = "T"; PriceField = "TAKEOUT"; break;
                case "DRIVETHRU": ProcessCode = "C"; PriceField = "DRIVETHRU"; break;
                case "DELIVERY": ProcessCode = "R"; PriceField = "DELIVERY"; break;
                default: ProcessCode = "T"; PriceField = "PRICE"; break;
            }
            if (!IsCombo)
            {
                // The database function gets the process code, item, size and the provider code
                // (or NULL).
                Price = clsUtil.str2float(clsDBProcess.DBSelect($"SELECT dbo.F_GET_SizePRICE('{ProcessCode}','{EscapeSql(ItemCode)}','{EscapeSql(SizeCode)}', {DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false)})", true), false);
            }
            else
            {
                var query = new StringBuilder();
                // Picks the provider price if one exists, else the process column unless it is
                // null or zero, else PRICE; for DELIVERY with DELIVERY = 0, PRICE = 5 and no
                // provider row, the result is 5.
                query.AppendLine(@"SELECT CASE WHEN ISS.PRICE IS NOT NULL THEN ISS.PRICE " +
                    "WHEN M." + PriceField +
                    " IS NULL OR M." + PriceField + " = 0 THEN M.PRICE ELSE M." +
                    PriceField + " END FROM ITEM_SUBMENU M");
                query.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_ITEMSUBMENU ISS ON SPROVIDER_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false));
                query.AppendLine(string.Format(
                    "     AND ISS.ITEM_CODE='{0}' AND ISS.SUBMENU_LEVEL='{1}' AND ISS.SUBMENU_CODE='{2}' AND ISS.SizeCode='{3}'",
                    EscapeSql(ItemCode), Level, EscapeSql(SubItem), EscapeSql(SizeCode)));
                query.AppendLine(string.Format(
                    "WHERE M.ITEM_CODE='{0}' AND M.SUBMENU_LEVEL='{1}' AND M.SUBMENU_CODE='{2}' AND M.SizeCode='{3}'",
                    EscapeSql(ItemCode), Level, EscapeSql(SubItem), EscapeSql(SizeCode)));
                Price = clsUtil.str2float(clsDBProcess.DBSelect(query.ToString(), true), false);
            }
            return Price;
        }

        /// <summary>
        /// Used for a preselected size; OriginalPrice is set from the same price, so both start
        /// equal.
        /// </summary>
        public static Models.ItemSize BuildSizeObject(string itemCode, string sizeCode, string sizeName, double price, string tmCode, double qtyConsume)
        {
            return new Models.ItemSize
            {
                ItemCode = itemCode,
                SizeCode = sizeCode,
                Name = sizeName,
                Price = price,
                ModifierTemplate = tmCode,
                QtyConsume = qtyConsume,
                OriginalPrice = price
            };
        }
    }
}
