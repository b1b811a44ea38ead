/*
 * Runs a back-office form for editing modifier groups, which are laid out as pages of ten group
 * slots with item and add-type button panels beside them. Once the form is shown, ShowData fetches
 * one DataSet, binds the template combos, fills the group slots for page 0 and lists template
 * items. Choosing a slot runs btnModGrp1_Click, which copies the slot's MODEHINFO tag into the
 * group editors and sets m_cuhcode and IsNew for the rest of the form. Paging rebuilds the slots
 * from dtModGroup by matching LOCZ to the page and LOCY to the slot. GroupPage, ItemsPage and
 * AdditionalPage are static, so their values are shared by every instance of the form and outlive
 * a closed form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using DorteRel.Repositories;
using ZENMETOR.Util;
using System.Data.SqlClient;
using Models.Enum;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : ZENMETOR.Util.POSForm
    {
        #region Variables

        /// <summary>
        /// Set to true when an empty slot (null Tag) is chosen and to false when a slot holding a
        /// group is chosen, so the rest of the form can tell whether the editors describe a new
        /// group or an existing one.
        /// </summary>
        bool IsNew = false;
        private string m_cuhcode = string.Empty;

        /// <summary>
        /// Each of these six tables is replaced by a table from the DataSet in LoadDBInfo, so these
        /// empty tables only matter if code reads them before ShowData runs.
        /// </summary>
        DataTable dtModGroup = new DataTable();
        DataTable dtModItems = new DataTable();
        DataTable dtModAddType = new DataTable();
        DataTable dtAddTypesAll = new DataTable();
        DataTable dtTemplates = new DataTable();
        DataTable dtTempItems = new DataTable();

        SortedList m_slchk = new SortedList();
        
        bool m_useloc = false;
        bool m_usedefault = false;
        int MOD_PAGE_BASE = 39;
        int m_moditemmaxpage = 0;

        string m_itemtype = string.Empty;
        string m_templetcode = string.Empty;

        /// <summary>
        /// Cleared in Load when the form opens in edit mode; btnModGrp1_Click reads it to decide
        /// whether the group-copy panel is shown for an existing group.
        /// </summary>
        bool canCopyGroups = true;

        /// <summary>
        /// The group slot chosen most recently, set by btnModGrp1_Click and cleared to null again
        /// by the paging buttons after they reselect slot 0.
        /// </summary>
        private PBImgRadioButton CallerBTN;
        private PMenuButton callmodibtn;

        public string _deliverectLinkId = "";
        public string DeliverectLinkId
        {
            get => _deliverectLinkId;
            // A null assignment is stored as an empty string, so reads through the property return
            // either "" or the assigned text.
            set => _deliverectLinkId = value ?? "";
        }
        public string[] Deliverect_Tags { get; set; }
        public string[] Deliverect_Allergens { get; set; }

        #endregion

        #region Initialize & Load

        public F_SET_MODIFIER_GROUPS()
        {
            InitializeComponent();
            // The provider combo is set up in the constructor, before Load and Shown, so its
            // drop-down exists before any data is read.
            InitProviderCombo();
        }

        private void InitProviderCombo()
        {
            var selectServiceProviderControl = new SelectServiceProvider(cmbServiceProvider);
            cmbServiceProvider.DropDownControl = selectServiceProviderControl;
            // Setting MaximumSize to the current width and a height of 100 stops the combo from
            // growing beyond its designed width.
            cmbServiceProvider.MaximumSize = new Size(cmbServiceProvider.Width, 100);
            cmbServiceProvider.AllowResizeDropDown = false;
            cmbServiceProvider.DisplayMember = "Name";
            cmbServiceProvider.DropSize = selectServiceProviderControl.Size;
            // Each time the list opens, the current Default Price text is parsed to a float and
            // written into the drop-down, so the providers start from whatever price is typed at
            // that moment.
            cmbServiceProvider.DropDown += (a, b) =>
            {
                var selectServiceProvider = cmbServiceProvider.DropDownControl as SelectServiceProvider;
                selectServiceProvider.WriteDefaultValue(ZENMETOR.Util.clsUtil.str2float(txtDefaultPrice.Text, false));
            };
        }

        private void F_SET_MODIFIER_ALL_Load(object sender, EventArgs e)
        {
            // Both config flags are read on a thread-pool thread, and the task is not awaited, so
            // Load goes on to the edit-mode check and returns before m_useloc and m_usedefault are
            // assigned.
            Task.Run(() =>
            {
                m_useloc = clsConfig.codevals("LO", "101", 1) == "1" ? true : false;
                m_usedefault = (clsConfig.codevals("CF", "118", 17) == "1" ? true : false);
            });

            // Edit mode hides the full-price panel and the "existing" option and turns off group
            // copying.
            if (PME_Common.CurrentMode == ModeTypeEnum.EditMode)
            {
                pnlFullPrices.Visible = false;
                canCopyGroups = false;
                radExisting.Visible = false;
            }
        }

        private int LoadDBInfo()
        {
            int p_iRtn = -1;
            // The DataSet is fetched before the try block, so the catch below only covers reading
            // its tables.
            DataSet dsModifiers = ModifierRepository.GetModifiersDataSet();

            try
            {
                // Tables are taken by position, 0 to 5: groups, group items, add types per item,
                // all add types, templates, and template items. The repository has to return them
                // in this order.
                dtModGroup = dsModifiers.Tables[0];
                dtModItems = dsModifiers.Tables[1];
                dtModAddType = dsModifiers.Tables[2];
                dtAddTypesAll = dsModifiers.Tables[3];
                dtTemplates = dsModifiers.Tables[4];
                dtTempItems = dsModifiers.Tables[5];
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE frm3 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240") + "\r\n" + ex.Message))
                    frm3.ShowDialog();

                p_iRtn = -1;
            }

            p_iRtn = 0;
            return p_iRtn;
        }

        private void F_SET_MODIFIER_ALL_Shown(object sender, EventArgs e)
        {
            // Loads the data once the form has been shown.
            ShowData();
        }

        private bool ShowData()
        {

            // ShowData runs only on the Shown event, so data is loaded after the form is already
            // on screen.
            int iDBRtn = LoadDBInfo();

            if (iDBRtn == 0)
            {
                // Templates are bound first because BindTemplateItems reads
                // cboTemplate.SelectedValue, and the group page is filled before it because
                // BindTemplateItems also looks for the checked group slot.
                BindTemplates();
                fn_dismenugrp(0);
                UseEnableGrp();
                BindTemplateItems();
            }
            else
            {
                return false;
            }

            return true;

        }

        private void BindTemplates()
        {
            // With no template rows, neither combo gets a data source, so their SelectedValue
            // stays null.
            if (dtTemplates.Rows.Count > 0)
            {
                cboTemplate.DisplayMember = "NAME";
                cboTemplate.ValueMember = "MODIFIER_HCODE";
                cboTemplate.DataSource = dtTemplates;
                cboTemplate.SelectedIndex = 0;

                cboGroup.DisplayMember = "NAME";
                cboGroup.ValueMember = "MODIFIER_HCODE";
                // Both combos are bound to the same DataTable, so on this form they use the same
                // binding position, and changing the selection in one changes it in the other.
                cboGroup.DataSource = dtTemplates;
                cboGroup.SelectedIndex = 0;
            }
        }

        private void BindTemplateItems()
        {
            // Cutting the row count to 1 removes the old item rows and leaves the grid's first row
            // in place.
            grdTemplate.Rows.Count = 1;
            // Finds the first checked group slot. Only controls whose name contains "rdoGroup" are
            // considered.
            PBImgRadioButton radGroup = rdoModifiersGroups.Controls.OfType<PBImgRadioButton>().Where<PBImgRadioButton>(m => m.Name.Contains("rdoGroup") && m.Checked).FirstOrDefault<PBImgRadioButton>();
            if (radGroup != null)
            {
                if (radGroup.Tag != null)
                {
                    MODEHINFO cuinfo = (MODEHINFO)radGroup.Tag;

                    // When a group is chosen, only template items whose MODIFIER_ECODE is not
                    // already a visible item in that group are listed. For example, if the group
                    // shows A and B and the template holds A and C, only C is added. An item
                    // hidden in the group does not block its template item from being listed.
                    if (dtModItems.Rows.Count > 0)
                    {
                        string[] modifierecodes = dtModItems.Rows.Cast<DataRow>().Where(m => m["modifier_hcode"].ToString() == cuinfo.modifier_hcode && !ZENMETOR.Util.clsUtil.str2Bool(m["Hide"]?.ToString())).ToArray().Select(m => m["MODIFIER_ECODE"].ToString()).ToArray();
                        foreach (DataRow tempRow in dtTempItems.Rows.Cast<DataRow>().Where(m => (m["MODIFIER_HCODE"].ToString() == cboTemplate.SelectedValue.ToString())))
                        {
                            if (Array.IndexOf(modifierecodes, tempRow["MODIFIER_ECODE"].ToString()) == -1)
                            {
                                Row row = grdTemplate.Rows.Add();
                                // The source template DataRow is kept in UserData so later code
                                // can reach the full row from the grid row.
                                row.UserData = tempRow;
                                row[0] = tempRow["NAME"].ToString();
                            }
                        }

                    }
                }
            }
            else
            {
                foreach (DataRow tempRow in dtTempItems.Rows.Cast<DataRow>().Where(m => (m["MODIFIER_HCODE"]?.ToString() == cboTemplate.SelectedValue?.ToString())))
                {
                    Row row = grdTemplate.Rows.Add();
                    row.UserData = tempRow;
                    row[0] = tempRow["NAME"].ToString();
                }

            }
        }

        private string GetAddTypeName(string _addtypecode)
        {
            // The lookup matches BASH_CODE joined with BASD_CODE converted to text. For example,
            // "X" and 12 match the code "X12". Single quotes are doubled before the value goes
            // into the SQL literal.
            return clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(VARCHAR, BASD_CODE) = '{0}'", _addtypecode?.Replace("'", "''")), true);
        }
        #endregion

        #region Button Events

        private void btnModGrp1_Click(object sender, EventArgs e)
        {
            try
            {
                // Item and additional paging, the panels and the add-type data are reset before
                // the Checked test, so the reset also happens when this handler runs for a slot
                // that is being unchecked.
                ItemsPage = 0;
                AdditionalPage = 0;
                ResetItemPanel();
                ResetAddPanel();
                clearmodifier();

                ResetAddTypeData();
                ResetAddTypeBaseColor();

                PBImgRadioButton rdogroup = (PBImgRadioButton)sender;

                // A radio button also raises its click or change event while being unchecked. In
                // that case nothing past the reset is done.
                if (!rdogroup.Checked)
                    return;

                CallerBTN = rdogroup;
                rdogroup.BackColor = Color.White;
                lblModifierPage.Text = "Page " + (ItemsPage + 1).ToString();

                // A null Tag marks an empty slot and starts a new group. The sync and Welnetec flags
                // default to on, and the item panel stays disabled until a group exists.
                if (rdogroup.Tag != null)
                {
                    MODEHINFO cuinfo = (MODEHINFO)rdogroup.Tag;

                    m_cuhcode = cuinfo.modifier_hcode;
                    txtModifierGroup.Text = cuinfo.modifier_name;
                    txtModifierGroupSecondaryName.Text = cuinfo.modifier_name2;
                    tbGroupKitchenAlias.Text = cuinfo.alias;
                    tbModifierGroupDeliverectPLU.Text = cuinfo.Deliverect_PLU;
                    chkIsGroupSyncable.Checked = cuinfo.isSyncable;
                    SortNumberUpDown.Text = cuinfo.sort_number.ToString();
                    chkShowInWelnetec.Checked = cuinfo.showInWelnetecIntegration;
                    btnGroupCopy.Enabled = true;

                    // Shows page 0 of this group's items and then resets the add-type buttons,
                    // because an add type belongs to an item of the group that was selected
                    // before.
                    fn_dispmenuitem(m_cuhcode, 0);
                    ResetAddType();

                    pnlGroupCopy.Visible = canCopyGroups;
                    tbPanel_modItem.Enabled = true;
                    IsNew = false;
                }
                else
                {
                    txtModifierGroup.Text = "";
                    txtModifierGroupSecondaryName.Text = "";
                    tbGroupKitchenAlias.Text = "";
                    tbModifierGroupDeliverectPLU.Text = "";
                    chkIsGroupSyncable.Checked = true;
                    chkShowInWelnetec.Checked = true;

                    pnlGroupCopy.Visible = false;
                    tbPanel_modItem.Enabled = false;

                    IsNew = true;
                }
                // Setting Checked here covers direct calls from the paging handlers and from
                // fn_dismenugrp that pass a slot which may not have been clicked.
                rdogroup.Checked = true;
                HideOtherPanels(pnlModifierGroup);

                // Template items are listed again because the set of items already in the group
                // has changed.
                BindTemplateItems();
            }
            catch
            {
            }
        }

        private void ResetAddTypeBaseColor()
        {
            // The add-type panel always has eight buttons, btnADDTYPE0 to btnADDTYPE7, looked up
            // by name.
            for (int i = 0; i < 8; i++)
            {
                var pbrdoType = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i];
                if (pbrdoType.Tag != null)
                {
                    ADDTYPEINFO cuinfo = (ADDTYPEINFO)pbrdoType.Tag;
                    // The DSPCHK value comes from the dtModAddType row that matches the button's
                    // group, item and add-type codes.
                    DataRow curow = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode.ToString() && m["ADDITIONAL_CODE"].ToString() == cuinfo.addtypecode.ToString()).FirstOrDefault();
                    string dspchk = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode && m["ADDITIONAL_CODE"].ToString() == cuinfo.addtypecode).Select(m => m["DSPCHK"].ToString()).FirstOrDefault();

                    // Only a DSPCHK of exactly "0" makes the button OrangeRed. Any other value,
                    // including no matching row (which gives null), leaves it white.
                    if (dspchk == "0")
                    {
                        pbrdoType.BaseColor = Color.OrangeRed;
                    }
                    else
                    {
                        pbrdoType.BaseColor = Color.White;
                    }
                }
                else
                {
                    pbrdoType.BaseColor = Color.White;
                }

                // TempChecked is cleared on every button, with or without a tag.
                pbrdoType.TempChecked = false;
            }
        }

        #region PAGING

        /// <summary>
        /// The page number is matched against LOCZ and the slot against LOCY. The work, including
        /// every control change, runs on the UI thread through Invoke.
        /// </summary>
        private void fn_dismenugrp(int _menugrppage)
        {
            Invoke(new Action(() =>
            {
                ClearMODGRP();
                clearmodifier();
                ResetAddType();

                // The static GroupPage is set here, so ShowData's call with 0 puts a new form back
                // on the first page even though the field is shared.
                F_SET_MODIFIER_GROUPS.GroupPage = _menugrppage;
                try
                {
                    // The Any check and the Select filter both match LOCZ to the page number
                    // written as text. A page with no rows leaves all ten slots empty after
                    // ClearMODGRP.
                    if (dtModGroup.Rows.Cast<DataRow>().Any<DataRow>(m => m["LOCZ"].ToString() == _menugrppage.ToString()))
                    {
                        DataRow[] drMenus = dtModGroup.Select("LOCZ = '" + _menugrppage + "'");
                        if (drMenus.Length != 0)
                        {
                            foreach (DataRow curow in drMenus)
                            {
                                Invoke(new Action(() =>
                                {
                                    // LOCY is parsed to an int before the name is built, so "03"
                                    // maps to rdoGroup3. A LOCY that is not a number, or one
                                    // outside 0 to 9, makes this throw, and the catch below then
                                    // shows a message and disposes the form.
                                    PBImgRadioButton btn = (PBImgRadioButton)this.rdoModifiersGroups.Controls["rdoGroup" + int.Parse(curow["LOCY"].ToString()).ToString()];

                                    btn.Text = curow["NAME"].ToString();

                                    // HIDE arrives either as "1" or as a boolean turned into
                                    // "True". Both mark the group in red text while keeping it on
                                    // the page.
                                    if (curow["HIDE"].ToString() == "1" || curow["HIDE"].ToString() == "True")
                                    {
                                        btn.ForeColor = Color.Red;
                                    }
                                    else
                                    {
                                        btn.ForeColor = Color.Black;
                                    }

                                    MODEHINFO cuinfo = new MODEHINFO();
                                    cuinfo.modifier_hcode = curow["MODIFIER_HCODE"].ToString();
                                    cuinfo.modifier_name = curow["NAME"].ToString();
                                    cuinfo.modifier_name2 = curow["NAME2"].ToString();
                                    cuinfo.alias = curow["Alias"].ToString();
                                    cuinfo.sort_number = ZENMETOR.Util.clsUtil.str2int32(curow["SORT_NO"].ToString());
                                    // A flag is true only when its column's text is exactly "1". A
                                    // boolean column, which gives "True", reads as false here.
                                    cuinfo.isSyncable = curow["IsSyncable"]?.ToString() == ("1");
                                    cuinfo.showInWelnetecIntegration = curow["ShowInWelnetecIntegration"]?.ToString() == ("1");
                                    btn.Tag = cuinfo;

                                    // The raw LOCY text is compared with the checked slot index.
                                    // When they match, the slot is checked again and its click
                                    // handler runs, which reloads the group editors for the new
                                    // page.
                                    if (curow["LOCY"].ToString() == GetCheckedGroupIndex().ToString())
                                    {
                                        btn.Checked = true;
                                        btnModGrp1_Click(btn, null);
                                    }
                                    this.Refresh();
                                }));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    using (F_BAS_MESSAGE frm3 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1247") + ex.Message, MsgBtn.Ok))
                        frm3.ShowDialog();

                    this.Dispose();
                }
            }));
        }

        private void ClearMODGRP()
        {
            // The group page always has ten slots, rdoGroup0 to rdoGroup9. Clearing the Tag makes
            // every slot count as empty until fn_dismenugrp fills it.
            for (int k = 0; k < 10; k++)
            {
                PBImgRadioButton btn = (PBImgRadioButton)this.rdoModifiersGroups.Controls["rdoGroup" + k.ToString()];
                btn.BackColor = Color.White;
                btn.Text = "";
                btn.Tag = null;
            }
        }

        private void btnModGrpNext_Click(object sender, EventArgs e)
        {
            // There is no upper limit on the page. Going past the last stored page shows ten empty
            // slots.
            GroupPage += 1;

            fn_dismenugrp(GroupPage);
            rdoGroup0.Checked = true;
            // Slot 0 is selected and its handler run so the editors show page content. CallerBTN
            // and m_cuhcode are then cleared, so after paging no group counts as current, even
            // though slot 0 is checked and its fields are displayed.
            btnModGrp1_Click(rdoGroup0, null);

            CallerBTN = null;
            m_cuhcode = "";

            ItemsPage = 0;
        }

        private void btnModGrpPrev_Click(object sender, EventArgs e)
        {
            // Page 0 is the lowest page, so Prev does nothing there.
            if (GroupPage <= 0)
                return;

            GroupPage -= 1;
            fn_dismenugrp(GroupPage);
            rdoGroup0.Checked = true;
            btnModGrp1_Click(rdoGroup0, null);

            CallerBTN = null;
            m_cuhcode = "";

            ItemsPage = 0;
        }
        #endregion

        /// <summary>
        /// These page counters are static, so every instance of the form shares them. A new form
        /// resets GroupPage through ShowData, while ItemsPage and AdditionalPage keep their old
        /// values until a group slot is chosen.
        /// </summary>
        private static int GroupPage;
        private static int ItemsPage;
        private static int AdditionalPage;
        #endregion

        #region Drag & Drop

        private bool IsMenuMouseDown = false;
        private object MoveTag, TargetTag;
        private string MoveName, TargetName;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private PBIconButton btnClose;
        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
        private PBBImgButton btnModGrpPrev;
        /// <summary>
        /// Code finds these slots by the name "rdoGroup" plus a digit and casts the result.
        /// Renaming a slot, or removing one, breaks ClearMODGRP and fn_dismenugrp.
        /// </summary>
        private POSPanel rdoModifiersGroups;
        private PBImgRadioButton rdoGroup0;
        private PBImgRadioButton rdoGroup8;
        private PBImgRadioButton rdoGroup7;
        private PBImgRadioButton rdoGroup6;
        private PBImgRadioButton rdoGroup5;
        private PBImgRadioButton rdoGroup4;
        private PBImgRadioButton rdoGroup3;
        private PBImgRadioButton rdoGroup2;
        private PBImgRadioButton rdoGroup1;
        private PBImgRadioButton rdoGroup9;
        private PBBImgButton btnModGrpNext;
        private POSTableLayoutPanel tbPanel_modItem;
        private PBBImgButton btnmoditemNext;
        private PBBImgButton btnmoditemPrev;
        private PMenuButton poschkButton0;
        private PMenuButton poschkButton21;
        private PMenuButton poschkButton20;
        private PMenuButton poschkButton23;
        private PMenuButton poschkButton22;
        private PMenuButton poschkButton1;
        private PMenuButton poschkButton2;
        private PMenuButton poschkButton3;
        private PMenuButton poschkButton4;
        private PMenuButton poschkButton5;
        private PMenuButton poschkButton6;
        private PMenuButton poschkButton7;
        private PMenuButton poschkButton8;
        private PMenuButton poschkButton9;
        private PMenuButton poschkButton10;
        private PMenuButton poschkButton11;
        private PMenuButton poschkButton12;
        private PMenuButton poschkButton13;
        private PMenuButton poschkButton14;
        private PMenuButton poschkButton15;
        private PMenuButton poschkButton16;
        private PMenuButton poschkButton17;
        private PMenuButton poschkButton18;
        private PMenuButton poschkButton19;
        /// <summary>
        /// ResetAddTypeBaseColor finds these buttons by the name "btnADDTYPE" plus 0 to 7, so their
        /// names have to stay in that pattern.
        /// </summary>
        private POSPanel tbPanel_AddTYPE;
        private PMenuButton btnADDTYPE1;
        private PMenuButton btnADDTYPE0;
        private PMenuButton btnADDTYPE7;
        private PMenuButton btnADDTYPE6;
        private PMenuButton btnADDTYPE5;
        private PMenuButton btnADDTYPE4;
        private PMenuButton btnADDTYPE3;
        private PMenuButton btnADDTYPE2;
        private PBBImgButton btnNextAddType;
        private PBBImgButton btnPrevAddType;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel lblModifierPage;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel lblTypePage;
        private POSPanel posPanel1;
        private PBBImgButton btnSave;
        private POSLabel label1;
        private PBBImgButton btnDelete;
        private System.Windows.Forms.Panel pnlModifierGroup;
        private POSLabel lblHeader;
        private System.Windows.Forms.Panel pnlModifierItem;
        private POSLabel label36;
        private POSLabel label2;
        private POSLabel label10;
        private TextBox txtModifierItemName;
        private POSLabel label4;
        private POSLabel label5;
        private TextBox txtModifierGroup;
        private System.Windows.Forms.Panel pnlModifier;
        /// <summary>
        /// Its text is parsed each time the service-provider drop-down opens, to supply the
        /// providers' default price.
        /// </summary>
        private POSMaskEdit txtDefaultPrice;
        private POSLabel label17;
        private POSLabel label18;
        private TextBox txtModifier;
        private POSLabel label19;
        private POSLabel label20;
        private POSLabel label21;
        private System.Windows.Forms.Panel pnlReg;
        private PBIconRadioButton radExisting;
        private PBIconRadioButton radNew;
        private System.Windows.Forms.Panel pnlTempData;
        private POSLabel lblModGroup;
        private POSLabel label26;
        private POSGrid grdTemplate;
        private POSComboBox cboTemplate;
        private System.Windows.Forms.Panel pnlNewItem;
        private TextBox txtOldAddType;
        private PBBImgButton btnKeyboard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlGroupCopy;
        private PBBImgButton btnGroupCopy;
        private POSLabel label3;
        private POSLabel label27;
        private POSComboBox cboGroup;
        private POSLabel label28;
        /// <summary>
        /// Hidden in edit mode by the Load handler.
        /// </summary>
        private POSPanel pnlFullPrices;
        private POSMaskEdit txtDriveThru;
        private POSLabel label29;
        private POSLabel label30;
        private POSMaskEdit txtConvRate;
        private POSLabel label24;
        private POSLabel label25;
        private POSMaskEdit txtDelivery;
        private POSLabel label22;
        private POSLabel label23;
        private POSMaskEdit txtQServe;
        private POSLabel label13;
        private POSLabel label14;
        private POSMaskEdit txtDineIn;
        private POSLabel label15;
        private POSLabel label16;
        private ComboBox cboDefaultItem;
        private POSLabel label11;
        private POSLabel label12;
        private POSLabel label7;
        private TextBox txtInventoryItem;
        private POSLabel label6;
        private POSLabel label8;
        private TextBox txtKitchenAlias;
        private POSLabel label9;
        private TextBox txtInventoryCode;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProvider;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private TextBox txtSecondaryName;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private TextBox txtModifierGroupSecondaryName;
        private POSMaskEdit txtCost;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private NumericUpDown SortNumberUpDown;
        private PBIconCheckedButton chkIsGroupSyncable;
        private PBIconCheckedButton chkIsItemSyncable;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        /// <summary>
        /// Filled from the MODEHINFO tag's Deliverect_PLU when a group is chosen, and cleared for
        /// an empty slot.
        /// </summary>
        private TextBox tbModifierGroupDeliverectPLU;
        private POSLabel posLabel11;
        private POSLabel posLabel12;
        private PBIconCheckedButton chkStandaloneModifier;
        private POSLabel posLabel15;
        private POSLabel posLabel18;
        private POSLabel posLabel19;
        private TextBox tbGroupKitchenAlias;
        private System.Windows.Forms.Panel pnlStandloneModifier;
        private POSMaskEdit tbModifierItemCost;
        private POSLabel posLabel22;
        private POSLabel posLabel20;
        private POSMaskEdit tbModifierItemInvRate;
        private POSLabel posLabel23;
        private TextBox textBox7;
        private POSLabel posLabel21;
        private POSMaskEdit tbModifierItemPrice;
        private Button btnLink;
        private POSLabel posLabel16;
        private POSMaskEdit tbModifierMenuTreeIntegrationCode;
        private POSLabel posLabel17;
        private POSMaskEdit txtAdditionalMenuTreeIntegrationCode;
        private POSLabel posLabel24;
        private POSLabel posLabel25;
        private PBIconCheckedButton chkShowInWelnetec;

        #endregion
    }
}
