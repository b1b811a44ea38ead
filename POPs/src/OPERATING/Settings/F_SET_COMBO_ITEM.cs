/*
 * Edits the levels of a combo item and the sub-items in each level, for the item whose code the
 * constructor receives. Loading pulls every level and every sub-item for that code into two
 * DataTables once. Both grids are then drawn from those cached tables with paging: seven level
 * buttons per page and twenty-eight item buttons per page. Picking a level button fills the level
 * edit fields, resets item paging and redraws that level's items. The level page and item page are
 * kept in fields shared by the draw methods and the paging handlers, so each handler changes a
 * counter and then redraws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using DorteRel.Repositories;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMBO_ITEM : POSForm
    {
        /// <summary>
        /// Set to true when an empty level slot (one with no Tag) is picked, and to false when an
        /// existing level row is opened.
        /// </summary>
        bool isNew;
        /// <summary>
        /// Set in btnSubGroup_Click from the selected level's PLU column; it becomes empty when
        /// that value is null.
        /// </summary>
        public string DeliverectLinkId { get; set; } = "";
        /// <summary>
        /// Zero-based page into dtLevels, seven levels per page; used by DrawLevels and the
        /// btnNext/btnPrev handlers.
        /// </summary>
        int currentLevelPage = 0;
        /// <summary>
        /// Zero-based page into the selected level's items, twenty-eight items per page;
        /// btnSubGroup_Click resets it to 0 whenever a level is picked.
        /// </summary>
        int currentSubPage = 0;
        string itemCode = string.Empty;

        /// <summary>
        /// Cache of every level row for itemCode, filled by LoadLevels; both drawing and level
        /// selection read from it instead of querying again.
        /// </summary>
        DataTable dtLevels = new DataTable();
        /// <summary>
        /// Cache of every sub-item row for itemCode across all levels; DrawItems filters it by
        /// SUBMENU_LEVEL.
        /// </summary>
        DataTable dtItems = new DataTable();

        private IContainer components;
        private POSLabel lblMenuName;
        private POSPanel pnlCenter;
        private POSTableLayoutPanel tblLevelItems;
        private POSTableLayoutPanel tblSubGroup;
        private ModifierSideRadioButton btnSubGroup7;
        private ModifierSideRadioButton btnSubGroup6;
        private ModifierSideRadioButton btnSubGroup5;
        private ModifierSideRadioButton btnSubGroup4;
        private ModifierSideRadioButton btnSubGroup3;
        private ModifierSideRadioButton btnSubGroup2;
        private ModifierSideRadioButton btnSubGroup1;
        private ModifierButton btnSubItem28;
        private ModifierButton btnSubItem27;
        private ModifierButton btnSubItem26;
        private ModifierButton btnSubItem25;
        private ModifierButton btnSubItem24;
        private ModifierButton btnSubItem23;
        private ModifierButton btnSubItem22;
        private ModifierButton btnSubItem21;
        private ModifierButton btnSubItem20;
        private ModifierButton btnSubItem19;
        private ModifierButton btnSubItem18;
        private ModifierButton btnSubItem17;
        private ModifierButton btnSubItem16;
        private ModifierButton btnSubItem15;
        private ModifierButton btnSubItem14;
        private ModifierButton btnSubItem13;
        private ModifierButton btnSubItem12;
        private ModifierButton btnSubItem11;
        private ModifierButton btnSubItem10;
        private ModifierButton btnSubItem9;
        private ModifierButton btnSubItem8;
        private ModifierButton btnSubItem7;
        private ModifierButton btnSubItem6;
        private ModifierButton btnSubItem5;
        private ModifierButton btnSubItem4;
        private ModifierButton btnSubItem3;
        private ModifierButton btnSubItem2;
        private ModifierButton btnSubItem1;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSubNext;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSubPrev;
        private FlowLayoutPanel flowLayoutPanel1;
        private POSLabel lblTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label13;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private POSPanel posPanel10;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private Panel pnlLevel;
        private POSLabel label21;
        private TextBox txtLevelName;
        private POSLabel label19;
        private POSLabel label20;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMultipleItems;
        private Panel pnlGroupCopy;
        private POSLabel label28;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroupCopy;
        private POSLabel label3;
        private POSLabel label27;
        private POSComboBox cboComboGroup;
        private Panel pnlItem;
        private POSMaskEdit txtDriveThruPrice;
        private POSLabel posLabel12;
        private POSLabel posLabel13;
        private TextBox textBox6;
        private POSMaskEdit txtDeliveryPrice;
        private POSLabel posLabel3;
        private POSLabel posLabel11;
        private TextBox textBox5;
        private POSMaskEdit txtQServePrice;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private TextBox textBox3;
        private POSMaskEdit txtDineInPrice;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private TextBox textBox1;
        private POSLabel posLabel6;
        private POSMaskEdit txtAdditionalPrice;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private TextBox txtItemName;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuSizes;
        private POSMaskEdit txtMaximum;
        private POSLabel label15;
        private POSLabel label16;
        private TextBox textBox4;
        private POSMaskEdit txtMinimum;
        private POSLabel label17;
        private POSLabel label18;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProvider;
        private POSLabel posLabel14;
        private POSLabel posLabel15;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private TextBox txtLevelSecName;
        private POSLabel posLabel16;
        private POSLabel posLabel17;
        private POSPanel pnlQty;
        private POSMaskEdit txtDefaultQty;
        private POSLabel posLabel18;
        private POSLabel posLabel19;
        private Button btnLink;

        public F_SET_COMBO_ITEM(string itemCode) : base(true)
        {
            // InitializeComponent must run first because InitProviderCombo configures
            // cmbServiceProvider, which it creates; itemCode is only read later, in the Load
            // handler.
            this.InitializeComponent();
            this.InitProviderCombo();
            this.itemCode = itemCode;
        }

        private void InitProviderCombo()
        {
            // The drop-down control receives the combo box it belongs to, and its own size sets
            // how large the drop-down opens.
            var c = new SelectServiceProvider(this.cmbServiceProvider);
            this.cmbServiceProvider.DropDownControl = c;
            // The maximum height is 100 and the maximum width is the combo's current width;
            // resizing is also turned off on the next lines.
            this.cmbServiceProvider.MaximumSize = new Size(this.cmbServiceProvider.Width, 100);
            this.cmbServiceProvider.AllowResizeDropDown = false;
            this.cmbServiceProvider.DisplayMember = "Name";
            this.cmbServiceProvider.DropSize = c.Size;
            // Each time the list opens, the drop-down is given the current Additional Price text
            // parsed with str2float, so it starts from the value typed in this form.
            this.cmbServiceProvider.DropDown += (a, b) =>
            {
                (this.cmbServiceProvider.DropDownControl as SelectServiceProvider).WriteDefaultValue(this.txtAdditionalPrice.Text.str2float());
            };
        }

        private void F_SET_COMBO_ITEM_Load(object sender, EventArgs e)
        {
            // The title is a configured message followed by the item's name looked up by itemCode.
            this.lblTitle.Text = clsConfig.getmsg(1022) + " - " + DorteRel.Repositories.ItemRepository.GetItemName(this.itemCode);
            // All four paging buttons start disabled; DrawLevels and DrawItems enable them only
            // when there is another page to show.
            this.btnNext.Enabled = this.btnPrev.Enabled = this.btnSubNext.Enabled = this.btnSubPrev.Enabled = false;
            // The order matters: levels must be loaded before they are drawn, and items must be
            // loaded before the first level is selected, because that selection calls DrawItems on
            // dtItems.
            this.LoadLevels();
            this.DrawLevels();
            this.LoadItems();
            LoadPredefinedGroups();
            // Slot 1 is visible only after DrawLevels has shown it, either for a level or as the
            // empty add slot when there are no levels. Selecting it opens its data straight away.
            if (this.btnSubGroup1.Visible)
            {
                this.btnSubGroup1.Checked = true;
                btnSubGroup_Click(this.btnSubGroup1, null);
            }
        }

        private void LoadPredefinedGroups()
        {
            try
            {
                // Binds the group combo to a table with GroupName shown and GroupCode as the
                // value. If loading fails, the error dialog is shown, the exception is logged, and
                // the combo stays unbound.
                var dt = ComboRepository.GetPredefinedGroups();
                this.cboComboGroup.DataSource = dt;
                this.cboComboGroup.DisplayMember = dt.Columns["GroupName"].ToString();
                this.cboComboGroup.ValueMember = dt.Columns["GroupCode"].ToString();
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Loading Combo Predefined groups", Log4NetLogger.LogType.ERROR, ex);
            }
        }
        private void LoadLevels()
        {
            // Replaces the whole level cache; callers redraw afterwards with DrawLevels.
            this.dtLevels = DorteRel.Repositories.ComboRepository.GetItemLevels(this.itemCode);
        }
        private void LoadItems()
        {
            this.dtItems = DorteRel.Repositories.ComboRepository.GetSubItems(this.itemCode);
        }

        /// <summary>
        /// Draws one page of up to seven levels from dtLevels onto the btnSubGroup1..7 buttons. It
        /// also shows the next empty slot and sets the enabled state of the level paging buttons.
        /// </summary>
        private void DrawLevels()
        {
            InitLevels();

            try
            {
                // This start value is overwritten for every row below, because the slot is taken
                // from LevelSort and not from the loop position.
                int buttonSlot = currentLevelPage == 0 ? 1 : 2;
                int nextButtonSlot = 0;
                ModifierSideRadioButton btn = null;

                var results = this.dtLevels.Rows.OfType<DataRow>().Skip(currentLevelPage * 7).Take(7);
                foreach (DataRow dr in results)
                {
                    // LevelSort is mapped to a slot from 1 to 7: LevelSort 9 gives 9 % 7 = 2 and
                    // goes to btnSubGroup2, while LevelSort 14 gives 0 and goes to btnSubGroup7.
                    buttonSlot = dr["LevelSort"].str2int32() % 7 == 0 ? 7 : dr["LevelSort"].str2int32() % 7;
                    btn = (ModifierSideRadioButton)this.tblSubGroup.Controls["btnSubGroup" + buttonSlot.ToString()];
                    if (btn != null)
                    {
                        btn.Text = dr["LEVEL_NAME"].ToString();
                        btn.BaseColor = Color.FromArgb(139, 167, 250);
                        btn.CheckedBaseColor = Color.FromArgb(32, 72, 189);
                        btn.Visible = true;
                        // The Tag holds the level key; btnSubGroup_Click and DrawItems use a null
                        // Tag to recognise an empty slot.
                        btn.Tag = dr["SUBMENU_LEVEL"].ToString();
                    }
                }
                var totalResult = this.dtLevels.Rows.Count;
                // The slot after the last level is shown as an empty slot: with 10 levels, 10 % 7
                // + 1 = 4, so btnSubGroup4 becomes visible. This uses the total count, not the
                // page.
                nextButtonSlot = totalResult % 7 + 1;
                btn = (ModifierSideRadioButton)this.tblSubGroup.Controls["btnSubGroup" + nextButtonSlot.ToString()];
                if (btn != null)
                {
                    btn.Visible = true;
                }
                // Next is enabled once the total reaches a full page boundary. With exactly 7
                // levels on page 0, 7 >= 7 enables it, and page 1 then shows only slot 1 as the
                // empty slot.
                if (totalResult >= ((currentLevelPage + 1) * 7))
                {
                    this.btnNext.Enabled = true;
                }
                else
                {
                    this.btnNext.Enabled = false;
                }
                if (currentLevelPage > 0)
                    this.btnPrev.Enabled = true;
                else
                    this.btnPrev.Enabled = false;
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Drawing Combo Levels", Log4NetLogger.LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Draws up to twenty-eight items of the checked level button onto btnSubItem1..28, sorted
        /// by ItemSort. It adds an add-new button after the last item and sets the enabled state of
        /// the item paging buttons.
        /// </summary>
        private void DrawItems()
        {
            InitItems();

            try
            {
                int buttonSlot = currentSubPage == 0 ? 1 : 2;
                int nextButtonSlot = 0;
                ModifierButton btn = null;

                // The checked level button is found from the radio group itself, so this method
                // relies on a level button having been checked before it runs.
                var btnGroup = this.tblSubGroup.Controls.OfType<ModifierSideRadioButton>(). Where(m => m.Checked == true ).FirstOrDefault();
                if (btnGroup != null && btnGroup.Tag != null)
                {
                    var results = dtItems.Rows.OfType<DataRow>()
                        .Where(m => m["SUBMENU_LEVEL"].ToString() == btnGroup.Tag?.ToString()).OrderBy(m => m["ItemSort"].str2int32())
                        .Skip(currentSubPage * 28).Take(28).ToArray();
                    if (results != null)
                    {
                        for (int i = 0; i < results.Length; i++)
                        {
                            DataRow dr = results[i];
                            // The results hold at most 28 rows, so the slot is i + 1; the modulo
                            // only maps a 28th position to 28.
                            buttonSlot = (i + 1) % 28 == 0 ? 28 : (i + 1) % 28;
                            btn = (ModifierButton)this.tblLevelItems.Controls["btnSubItem" + buttonSlot.ToString()];
                            if (btn != null)
                            {
                                btn.Text = dr["NAME1"].ToString();
                                btn.BaseColor = Color.FromArgb(184, 201, 252);
                                btn.Visible = true;
                                btn.Enabled = true;
                                // The Tag carries SUBMENU_CODE, which marks the slot as holding an
                                // item.
                                btn.Tag = dr["SUBMENU_CODE"].ToString();
                            }
                        }
                    }
                }
                var totalResult = this.dtItems.Rows.OfType<DataRow>().Where(m => m["SUBMENU_LEVEL"].ToString() == btnGroup.Tag?.ToString()).Count();
                // With 30 items: on page 0 the add slot is 30 % 28 + 1 = 3, but btnSubItem3
                // already holds an item, so the Tag check skips it. On page 1, items 29 and 30
                // fill slots 1 and 2, and slot 3 becomes the add button.
                nextButtonSlot = totalResult % 28 + 1;
                btn = (ModifierButton)this.tblLevelItems.Controls["btnSubItem" + nextButtonSlot.ToString()];
                if (btn != null && btn.Tag == null)
                {
                    btn.Visible = true;
                    btn.Enabled = true;
                    btn.Text = clsConfig.getmsg(2228);
                    btn.BaseColor = Color.FromArgb(255, 224, 192);
                }
                // The same full-page rule as for levels: 28 items on page 0 enables Next, and page
                // 1 shows only the add button in slot 1.
                if (totalResult >= ((currentSubPage + 1) * 28))
                {
                    this.btnSubNext.Enabled = true;
                }
                else
                {
                    this.btnSubNext.Enabled = false;
                }
                if (currentSubPage > 0)
                    this.btnSubPrev.Enabled = true;
                else
                    this.btnSubPrev.Enabled = false;
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Drawing Combo Level Items", Log4NetLogger.LogType.ERROR, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            var totalResult = this.dtLevels.Rows.Count;
            // This check only requires one full page of levels; how far paging can go is set by
            // btnNext's Enabled state in DrawLevels.
            if (totalResult >= 7)
            {
                currentLevelPage++;
                DrawLevels();
                // After the page changes, slot 1 is checked and opened, which also loads its
                // fields and resets item paging to page 0.
                this.btnSubGroup1.Checked = true;
                btnSubGroup_Click(this.btnSubGroup1, null);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (currentLevelPage > 0)
            {
                currentLevelPage--;
                DrawLevels();
                this.btnSubGroup1.Checked = true;
                btnSubGroup_Click(this.btnSubGroup1, null);
            }
        }

        private void btnSubNext_Click(object sender, EventArgs e)
        {
            var btnGroup = this.tblSubGroup.Controls.OfType<ModifierSideRadioButton>().Where(m => m.Checked == true).FirstOrDefault();
            if (btnGroup != null && btnGroup.Tag != null)
            {
                var totalResult = this.dtItems.Rows.OfType<DataRow>().Where(m => m["SUBMENU_LEVEL"].ToString() == btnGroup.Tag?.ToString()).Count();
                // As with levels, only one full page is required here; the upper limit comes from
                // btnSubNext's Enabled state set in DrawItems.
                if (totalResult >= 28)
                {
                    currentSubPage++;
                    DrawItems();
                }
            }
        }

        private void btnSubPrev_Click(object sender, EventArgs e)
        {
            if (currentSubPage > 0)
            {
                currentSubPage--;
                DrawItems();
            }
        }

        /// <summary>
        /// Opens the level behind a level button. An existing level fills the edit fields from
        /// dtLevels; an empty slot marks the form as new. In both cases the items are redrawn and
        /// the level panel is shown.
        /// </summary>
        private void btnSubGroup_Click(object sender, EventArgs e)
        {
            // InitLevelInfo runs before the fields are filled from the selected row.
            this.InitLevelInfo();

            var btnGroup = (ModifierSideRadioButton)sender;
            // Item paging restarts at page 0 for every level; DrawItems below sets the item paging
            // buttons again.
            this.currentSubPage = 0;
            this.btnSubNext.Enabled = this.btnSubPrev.Enabled = false;
            if (btnGroup != null && btnGroup.Tag != null)
            {
                var level = this.dtLevels.Rows.OfType<DataRow>().Where(m => m["SUBMENU_LEVEL"].ToString() == btnGroup.Tag.ToString()).FirstOrDefault();
                if (level != null)
                {
                    this.txtLevelName.Text = level["LEVEL_NAME"].ToString();
                    this.txtLevelSecName.Text = level["SecondaryName"].ToString();
                    this.txtMinimum.Text = level["Min"].ToString();
                    this.txtMaximum.Text = level["Max"].ToString();
                    this.chkMultipleItems.Checked = level["MultipleItems"].ToString().ToBool();
                    this.DeliverectLinkId = level["Deliverect_PLU"]?.ToString() ?? "";
                    // When MultipleItems is off, the stored Min and Max values are replaced on
                    // screen by "0".
                    if (!this.chkMultipleItems.Checked)
                        this.txtMinimum.Text = this.txtMaximum.Text = "0";

                    this.isNew = false;
                    // The group-copy panel is hidden for existing levels; the empty-slot path
                    // leaves its visibility unchanged.
                    this.pnlGroupCopy.Visible = false;
                }
            }
            else if (btnGroup.Tag == null)
            {
                this.isNew = true;
            }

            // Save is enabled in both cases and the button captions are reset from configured
            // messages.
            this.btnSave.Enabled = true;
            this.btnSave.Text = clsConfig.getmsg(7424);
            this.btnDelete.Text = clsConfig.getmsg(7423);
            this.DrawItems();
            HideOtherPanels(this.pnlLevel);
        }
    }
}
