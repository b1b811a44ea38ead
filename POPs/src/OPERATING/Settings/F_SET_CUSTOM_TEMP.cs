/*
 * Shows the modifier groups and items of one template for one menu item and size. Construction
 * stores the template code and item list and sets up the service-provider drop-down. When the form
 * is shown, ShowData calls LoadDBInfo, which runs one batch of seven SELECT statements and stores
 * the result sets, in order, in seven DataTables. It then lays out page 0 of the groups on the ten
 * rdoGroup slots. Clicking a group resets the paging and panels, records the group code, and lists
 * its items and hidden items. The group, item and additional page counters are static, so every
 * open instance of the form shares them.
 */
#region USING

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DorteRel.Helper.Util;
#endregion USING

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CUSTOM_TEMP : POSForm
    {
        #region Constructors

        /// <summary>
        /// TemplateCode and ItemCodes are read by every query in LoadDBInfo, so they must be set
        /// before the form loads. A null list makes FirstOrDefault throw there; an empty list gives
        /// a null first item, so the item-code literals become ''.
        /// </summary>
        public F_SET_CUSTOM_TEMP(List<ItemSize> _items, string TM_CODE)
        {
            InitializeComponent();
            TemplateCode = TM_CODE;
            ItemCodes = _items;
            InitProviderCombo();
        }

        /// <summary>
        /// The drop-down list is a SelectServiceProvider control tied to cmbServiceProvider. The
        /// box is capped at 100 pixels high and cannot be resized.
        /// </summary>
        void InitProviderCombo()
        {
            var dropDown = new UserControls.SelectServiceProvider(cmbServiceProvider);
            this.cmbServiceProvider.DropDownControl = dropDown;
            this.cmbServiceProvider.MaximumSize = new Size(this.cmbServiceProvider.Width, 100);
            this.cmbServiceProvider.AllowResizeDropDown = false;
            this.cmbServiceProvider.DisplayMember = "Name";
            this.cmbServiceProvider.DropSize = dropDown.Size;
            // Runs on every open, so the list always receives the price currently typed in
            // txtDefaultPrice, parsed by clsUtil.str2float, rather than the price at construction
            // time.
            this.cmbServiceProvider.DropDown += (a, b) =>
            {
                var dropDownControl = this.cmbServiceProvider.DropDownControl as UserControls.SelectServiceProvider;
                dropDownControl.WriteDefaultValue(clsUtil.str2float(this.txtDefaultPrice.Text, false));
            };
        }
        #endregion Constructors

        #region Methods

        private void F_SET_CUSTOM_TEMP_Load(object sender, EventArgs e)
        {
            // Hands LoadInBackground to the thread pool, so Load returns at once without waiting
            // for it.
            Task.Run(new Action(LoadInBackground));
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal: O'Neil
        /// becomes O''Neil. Null stays null, and concatenating null yields an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns 0 when all seven tables were stored and -1 after showing an error dialog. The
        /// tables are taken by position, so the order of the SELECT statements below must match the
        /// order of the assignments.
        /// </summary>
        private int LoadDBInfo()
        {
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();

            //Groups
            sb.AppendLine("SELECT MH.NAME, MH.MODIFIER_HCODE");
            // SELECT_MIN and SELECT_MAX fall back to 0 when the template row leaves them NULL.
            sb.AppendLine("     , TH.LOCY, TH.LOCZ, ISNULL(TH.SELECT_MIN, 0) AS SELECT_MIN, ISNULL(TH.SELECT_MAX, 0) AS SELECT_MAX");
            // The column named ITEM_CODE carries the template code, not an item code.
            sb.AppendLine("     , MH.HIDE, '" + EscapeSql(TemplateCode) + "' AS ITEM_CODE");
            sb.AppendLine("FROM TEMPLET_H TH");
            sb.AppendLine("INNER JOIN MODIFIER_H MH");
            sb.AppendLine("ON TH.MODIFIER_HCODE = MH.MODIFIER_HCODE");
            sb.AppendLine("WHERE TH.TM_CODE = '" + EscapeSql(TemplateCode) + "'");
            sb.AppendLine("AND MH.HIDE = '0'");
            sb.AppendLine("");
            sb.AppendLine();

            //Items
            sb.AppendLine("SELECT '" + EscapeSql(TemplateCode) + "' AS ITEM_CODE");
            sb.AppendLine("     , MH.MODIFIER_HCODE");
            sb.AppendLine("     , ME.MODIFIER_ECODE, ME.NAME");
            // A position set in TEMPLET_ITEMS for this item overrides the template's
            // TEMPLET_LOCATION position, one axis at a time.
            sb.AppendLine("     , ISNULL(H.LOCX,TL.LOCX) LOCX, ISNULL(H.LOCY,TL.LOCY) LOCY, ISNULL(H.LOCZ,TL.LOCZ) LOCZ");
            sb.AppendLine("     , ME.ITEM_CODE AS EITEMCODE, ME.MOD_PICTURE, DEFAULT_MODIFIER,ISNULL(H.HIDE,0) HIDE");
            sb.AppendLine("FROM TEMPLET_H TH");
            sb.AppendLine("JOIN MODIFIER_H MH");
            sb.AppendLine("ON TH.MODIFIER_HCODE = MH.MODIFIER_HCODE");
            sb.AppendLine("JOIN TEMPLET_LOCATION TD");
            sb.AppendLine("ON TD.MODIFIER_HCODE = MH.MODIFIER_HCODE");
            sb.AppendLine("AND TH.TM_CODE = TD.TM_CODE");
            sb.AppendLine("JOIN MODIFIER_ENTITY ME");
            sb.AppendLine("ON TD.MODIFIER_ECODE = ME.MODIFIER_ECODE");
            sb.AppendLine("LEFT OUTER JOIN TEMPLET_LOCATION TL");
            sb.AppendLine("ON TL.MODIFIER_HCODE = TD.MODIFIER_HCODE");
            sb.AppendLine("AND TL.MODIFIER_ECODE = TD.MODIFIER_ECODE");
            sb.AppendLine("AND TL.TM_CODE = TH.TM_CODE");
            // Only the first entry of ItemCodes is matched. With no entry, ITEM_CODE is compared
            // with '', so normally no per-item override joins and the template layout is used.
            sb.AppendLine("LEFT JOIN TEMPLET_ITEMS H ON H.TM_CODE=TL.TM_CODE AND H.MODIFIER_HCODE=TL.MODIFIER_HCODE AND H.MODIFIER_ECODE=TL.MODIFIER_ECODE AND H.ITEM_CODE='" + EscapeSql(ItemCodes.FirstOrDefault()?.ItemCode) + "'");
            // ISNULL makes a NULL size value compare against an empty SizeCode.
            sb.AppendLine("AND H.SizeCode=ISNULL(" + GetValueOrNULL(ItemCodes.FirstOrDefault()?.SizeCode, false) + ",'')");
            // Entities without a per-item row count as visible. Entities whose per-item row has
            // HIDE set are left out, which is why BindHiddenItems later finds them missing.
            sb.AppendLine("WHERE TH.TM_CODE = '" + EscapeSql(TemplateCode) + "' AND ISNULL(H.HIDE,0)=0");
            // Collapses duplicate rows produced by the two TEMPLET_LOCATION joins into one row per
            // entity and position.
            sb.AppendLine("GROUP BY MH.MODIFIER_HCODE, ME.MODIFIER_ECODE, ME.NAME, TL.LOCX, H.LOCX, TL.LOCY, H.LOCY, TL.LOCZ, H.LOCZ, ME.ITEM_CODE, ME.MOD_PICTURE, DEFAULT_MODIFIER,H.HIDE");
            sb.AppendLine("");
            sb.AppendLine();

            //Additional-Type
            sb.AppendLine("SELECT");
            sb.AppendLine("  D.MODIFIER_HCODE");
            sb.AppendLine("  ,D.MODIFIER_ECODE");
            sb.AppendLine("  ,D.ADDITIONAL_CODE");
            sb.AppendLine("  ,D.DSPCHK");
            sb.AppendLine("  ,D.PRICE");
            sb.AppendLine("  ,D.COST");
            sb.AppendLine("  ,D.QTY");
            sb.AppendLine("  ,D.UNIT");
            sb.AppendLine("  ,D.IVCONVERT");
            sb.AppendLine("  ,D.DINEIN");
            sb.AppendLine("  ,D.TAKEOUT");
            sb.AppendLine("  ,D.DELIVERY");
            sb.AppendLine("  ,D.DRIVETHRU");
            sb.AppendLine("  ,isnull(D.LOCY,0) as LOCY");
            sb.AppendLine("  ,isnull(D.LOCZ,0) as LOCZ");
            sb.AppendLine("  ,D.MenuTreeIntegrationCode");
            sb.AppendLine(",NAME FROM MODIFIER_ENTITY_ADDITIONAL D");
            // An additional code is the BAS_D header code followed by the detail code as text.
            // GetAddTypeName looks names up with the same scheme.
            sb.AppendLine("INNER JOIN BAS_D BD ON BD.BASH_CODE + convert(varchar,BASD_CODE) = D.ADDITIONAL_CODE");
            // Sorted by page and then slot, so rows come out in display order.
            sb.AppendLine("ORDER BY LOCZ,LOCY");
            sb.AppendLine();

            //Custom Price
            sb.AppendLine("SELECT * FROM ITEM_MODIFIER_ADDITIONAL");
            // Custom prices are read for the first item only.
            sb.AppendLine("WHERE ITEM_CODE IN ('" + EscapeSql(ItemCodes.FirstOrDefault()?.ItemCode) + "')");
            sb.AppendLine();

            // Fourth result set after the prices, stored as dtTemplates. It lists every group
            // except code '9999'.
            sb.AppendLine("SELECT MODIFIER_HCODE,NAME FROM MODIFIER_H WHERE MODIFIER_HCODE!='9999'");
            // Stored as dtTempItems. It lists entities explicitly hidden for this template, item
            // and size, one row per entity.
            sb.AppendLine("SELECT H.TM_CODE,H.MODIFIER_HCODE,H.MODIFIER_ECODE,D.[NAME] ");
            sb.AppendLine("FROM TEMPLET_ITEMS H");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION TL ON TL.TM_CODE=H.TM_CODE AND TL.MODIFIER_HCODE=H.MODIFIER_HCODE AND TL.MODIFIER_ECODE=H.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY D ON D.MODIFIER_ECODE=TL.MODIFIER_ECODE");
            sb.AppendLine("WHERE H.TM_CODE='" + EscapeSql(TemplateCode) + "' AND H.ITEM_CODE='" + EscapeSql(ItemCodes.FirstOrDefault()?.ItemCode) + "'");
            sb.AppendLine("AND H.SizeCode=ISNULL(" + GetValueOrNULL(ItemCodes.FirstOrDefault()?.SizeCode, false) + ",'') AND H.HIDE='1'");
            sb.AppendLine("GROUP BY H.TM_CODE,H.MODIFIER_HCODE,H.MODIFIER_ECODE,D.[NAME]");

            //All Modifiers Entity
            sb.AppendLine("SELECT ");
            // Stored as dtAllModifiersEntity. It lists every visible entity with each group it
            // belongs to, which BindHiddenItems compares against dtModItems.
            sb.AppendLine("      D.MODIFIER_HCODE, E.MODIFIER_ECODE, E.NAME, ISNULL(E.LOCX, 0) LOCX, ISNULL(E.LOCY, 0) LOCY, ISNULL(E.LOCZ, 0) LOCZ, E.HIDE");
            sb.AppendLine("FROM MODIFIER_ENTITY E");
            sb.AppendLine("INNER JOIN MODIFIER_D D ON E.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("WHERE ISNULL(E.HIDE,0)=0");

            // A return value of 0 is treated as success. Any other value skips the table
            // assignments and leaves the previous tables in place.
            if (clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false) == 0)
            {
                // If fewer than seven result sets come back, indexing Tables throws. The catch
                // below then reports the error with the exception text on a new line.
                try
                {
                    dtModGroup = ds.Tables[0];
                    dtModItems = ds.Tables[1];
                    dtModAddType = ds.Tables[2];
                    dtCustomPrice = ds.Tables[3];
                    dtTemplates = ds.Tables[4];
                    dtTempItems = ds.Tables[5];
                    dtAllModifiersEntity = ds.Tables[6];
                }
                catch (Exception ex)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240") + "\r\n" + ex.Message))
                    {
                        f.ShowDialog();
                    }
                    return -1;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                {
                    f.ShowDialog();
                }
                return -1;
            }

            return 0;
        }

        private void F_SET_CUSTOM_TEMP_Shown(object sender, EventArgs e)
        {
            // Loading and drawing run on the UI thread once the form has been shown, because they
            // update controls and may show dialogs.
            ShowData();
        }

        /// <summary>
        /// Returns false without touching the controls when loading fails. Otherwise it draws group
        /// page 0, which also resets GroupPage.
        /// </summary>
        private bool ShowData()
        {
            //Load
            if (LoadDBInfo() == 0)
            {
                //Groups
                fn_dismenugrp(0);

                UseEnableGrp();
            }
            else
            {
                return false;
            }

            return true;
        }

        private string GetAddTypeName(string _addtypecode)
        {
            // Uses the same header-plus-detail concatenation as the additional-type query to find
            // one name for the code.
            return clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(VARCHAR, BASD_CODE) = '{0}'", EscapeSql(_addtypecode)), true);
        }

        /// <summary>
        /// Shared by the group slots: the sender is cast to the slot's radio button. Paging and the
        /// editing panels are reset before anything new is shown. Any exception is discarded,
        /// leaving the panels hidden.
        /// </summary>
        private void btnModGrp1_Click(object sender, EventArgs e)
        {
            try
            {
                //hide Content
                ItemsPage = 0;
                AdditionalPage = 0;
                ResetAddPanel();
                clearmodifier();
                ResetAddTypeData();
                ResetAddTypeBaseColor();
                pnlModifier.Visible = false;
                pnlItem.Visible = false;

                //Select New
                PBImgRadioButton btn = (PBImgRadioButton)sender;

                // An unchecked sender, such as the slot that just lost its check, only performs
                // the reset above.
                if (btn.Checked)
                {
                    btn.BackColor = Color.White;
                    lblModifierPage.Text = "Page " + (ItemsPage + 1);
                    // Empty slots have a null Tag after ClearMODGRP, so clicking one loads
                    // nothing.
                    if (btn.Tag != null)
                    {
                        MODEHINFO m_cuinfo = ((MODEHINFO)btn.Tag);
                        // Records the selected group code for use by later actions.
                        m_cuhcode = m_cuinfo.modifier_hcode;
                        string hide = dtModGroup.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == m_cuinfo.modifier_hcode).Select(m => m["HIDE"].ToString()).SingleOrDefault();
                        fn_dispmenuitem(m_cuinfo.modifier_hcode, 0);
                        BindHiddenItems(m_cuinfo);
                        ResetAddType();
                    }
                    btn.Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears the data rows of grdHiddenItems while keeping its header row, then lists each
        /// entity of the group that belongs under hidden items.
        /// </summary>
        private void BindHiddenItems(MODEHINFO groupInfo)
        {
            grdHiddenItems.Rows.Count = 1;

            List<DataRow> modItems = dtModItems.Rows
                .Cast<DataRow>()
                .Where(x =>
                    x["MODIFIER_HCODE"].ToString() == groupInfo.modifier_hcode
                )
                .ToList();

            IEnumerable<DataRow> modifiers = dtAllModifiersEntity.Rows
                .OfType<DataRow>()
                .Where(m =>
                    m["MODIFIER_HCODE"].ToString() == groupInfo.modifier_hcode
                );

            foreach (DataRow row in modifiers)
            {
                // An entity counts as hidden when its own HIDE flag converts to true, or when its
                // first matching row in dtModItems has HIDE "1".
                bool isHidden = row["HIDE"].ToString().ToBool() ||
                                modItems
                                    .FirstOrDefault(m =>
                                        m["MODIFIER_ECODE"].ToString() == row["MODIFIER_ECODE"].ToString()
                                    )?["HIDE"]?.ToString() == "1";

                bool hasMoreHidden = modItems
                                        .Where(m =>
                                            m["MODIFIER_ECODE"].ToString() == row["MODIFIER_ECODE"].ToString()
                                        )
                                        .Count() > 1;

                // Because hidden per-item rows were filtered out of dtModItems, an entity with no
                // row there is listed as hidden. For example, an entity present only in
                // dtAllModifiersEntity lands in this grid.
                bool notHaveItem = !modItems.Any(m => m["MODIFIER_ECODE"].ToString() == row["MODIFIER_ECODE"].ToString());

                if (isHidden ||
                    hasMoreHidden ||
                    notHaveItem)
                {
                    Row newRow = grdHiddenItems.Rows.Add();
                    // Keeps the source DataRow on the grid row so later code can reach its codes.
                    newRow.UserData = row;
                    newRow[0] = row["NAME"].ToString();
                }
            }
        }

        /// <summary>
        /// Resets the eight slots btnADDTYPE0 to btnADDTYPE7 and clears their temporary check. A
        /// tagged slot whose DSPCHK is "0" is colored OrangeRed; every other slot, tagged or not,
        /// is white.
        /// </summary>
        private void ResetAddTypeBaseColor()
        {
            for (int i = 0; i < 8; i++)
            {
                string btnname = "btnADDTYPE" + i;
                PMenuButton btn = (PMenuButton)tbPanel_AddTYPE.Controls[btnname];

                if (btn.Tag != null)
                {
                    ADDTYPEINFO m_cutype = ((ADDTYPEINFO)btn.Tag);
                    var md = dtModAddType.Rows.Cast<DataRow>()
                                              .Where(m => m["MODIFIER_HCODE"].ToString() == m_cutype.modifier_hcode
                                                          && m["MODIFIER_ECODE"].ToString() == m_cutype.modifier_ecode.ToString()
                                                          && m["ADDITIONAL_CODE"].ToString() == m_cutype.addtypecode.ToString()).FirstOrDefault();
                    // SingleOrDefault throws if two rows share the same group, entity and
                    // additional code.
                    string DSPCHK = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == m_cutype.modifier_hcode
                                                          && m["MODIFIER_ECODE"].ToString() == m_cutype.modifier_ecode
                                                          && m["ADDITIONAL_CODE"].ToString() == m_cutype.addtypecode)
                                                          .Select(m => m["DSPCHK"].ToString()).SingleOrDefault();
                    if (DSPCHK == "0")
                    {
                        btn.BaseColor = Color.OrangeRed;
                    }
                    else
                    {
                        btn.BaseColor = Color.White;
                    }

                }
                else
                {
                    btn.BaseColor = Color.White;
                }

                btn.TempChecked = false;
            }
        }

        /// <summary>
        /// Sets GroupPage and places each group whose LOCZ equals the page into slot
        /// rdoGroup{LOCY}. For example, a row with LOCZ 1 and LOCY 3 appears in rdoGroup3 on page
        /// 1. Any failure shows a message and disposes the form.
        /// </summary>
        private void fn_dismenugrp(int _menugrppage)
        {
            ClearMODGRP();
            clearmodifier();
            ResetAddType();

            GroupPage = _menugrppage;

            try
            {

                // LOCZ is compared as text, so the page number is converted to a string on both
                // sides.
                if (dtModGroup.Rows.Cast<DataRow>().Any(m => m["LOCZ"].ToString() == _menugrppage.ToString()))
                {
                    DataRow[] rows = dtModGroup.Select("LOCZ = '" + _menugrppage + "'");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            //Select Group Control
                            PBImgRadioButton btn = ((PBImgRadioButton)(tlpModifierGroups.Controls["rdoGroup" + int.Parse(row["LOCY"].ToString())]));

                            //Select Fist Order
                            if (row["LOCY"].ToString() == "0")
                            {
                                // The group in slot 0 is checked as the default selection of the
                                // page.
                                btn.Checked = true;
                            }

                            //Write Title
                            btn.Text = (row["NAME"].ToString());

                            //Change Color
                            if (row["HIDE"].ToString() == "1" || row["HIDE"].ToString() == "True")
                            {
                                btn.ForeColor = Color.Red;
                            }
                            else
                            {
                                btn.ForeColor = Color.Black;
                            }

                            //Attach Value
                            MODEHINFO m_cuinfo = new MODEHINFO();

                            m_cuinfo.modifier_hcode = row["MODIFIER_HCODE"].ToString();
                            m_cuinfo.modifier_name = row["NAME"].ToString();
                            btn.Tag = m_cuinfo;

                            // Repaints after each slot so the buttons update while the loop runs.
                            this.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1247") + ex.Message, MsgBtn.OK))
                {
                    f.ShowDialog();
                }

                this.Dispose();
            }
        }

        /// <summary>
        /// Clears all ten slots, rdoGroup0 to rdoGroup9, including their Tag. Clicking an unfilled
        /// slot afterwards therefore does nothing.
        /// </summary>
        private void ClearMODGRP()
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton btn = (PBImgRadioButton)tlpModifierGroups.Controls["rdoGroup" + i];
                btn.BackColor = Color.White;
                btn.Text = "";
                btn.Tag = null;
            }
        }

        /// <summary>
        /// GroupPage is incremented without a check. A page that has no groups shows ten empty
        /// slots, and the direct handler call then only resets the panels.
        /// </summary>
        private void btnModGrpNext_Click(object sender, EventArgs e)
        {
            GroupPage++;
            fn_dismenugrp(GroupPage);
            rdoGroup0.Checked = true;
            // Calls the click handler directly with slot 0 so that slot's items load as if it had
            // been clicked.
            btnModGrp1_Click(rdoGroup0, null);

            //Clear Item Condition
            ItemsPage = 0;
            // Runs after the handler, so the group code the handler just recorded is cleared
            // again.
            m_cuhcode = String.Empty;
        }

        private void btnModGrpPrev_Click(object sender, EventArgs e)
        {
            // Stops at page 0 so the page number never goes negative.
            if (GroupPage == 0)
            {
                return;
            }
            GroupPage--;
            fn_dismenugrp(GroupPage);
            rdoGroup0.Checked = true;
            btnModGrp1_Click(rdoGroup0, null);

            //Clear Item Condition
            ItemsPage = 0;
            m_cuhcode = String.Empty;
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Static, so these counters are shared by every instance and outlive a closed form.
        /// ShowData and the group click reset them to 0.
        /// </summary>
        private static int GroupPage = 0;
        private static int ItemsPage = 0;
        private static int AdditionalPage = 0;

        private string TemplateCode;
        IEnumerable<ItemSize> ItemCodes;

        private PMenuButton callmodibtn;
        private bool IsMenuMouseDown;
        private object MoveTag;
        private object TargetTag;
        private string MoveName;
        private string TargetName;

        private IContainer components;
        private PBIconButton btnClose;
        private PBRoundControlPanel pbRoundControlPanel1;
        private PBBImgButton btnModGrpPrev;
        private POSPanel tlpModifierGroups;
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
        private PBLineTextPanel lblModifierPage;
        private PBLineTextPanel lblTypePage;
        private POSPanel posPanel1;
        private PBBImgButton btnSave;
        private POSLabel label1;
        private PBBImgButton btnKeyboard;
        private Panel panel1;
        private PBBImgButton btnResetAll;
        private PBBImgButton btnReset;
        private PBBImgButton btnFinish;
        private Panel pnlModifier;
        private POSMaskEdit txtDriveThru;
        private POSLabel label29;
        private POSLabel label30;
        private TextBox textBox1;
        private POSMaskEdit txtConvRate;
        private POSLabel label24;
        private POSLabel label25;
        private TextBox textBox5;
        private POSLabel label21;
        private POSMaskEdit txtDelivery;
        private POSLabel label22;
        private POSLabel label23;
        private TextBox textBox3;
        private POSMaskEdit txtQServe;
        private POSLabel label13;
        private POSLabel label14;
        private TextBox textBox2;
        private POSMaskEdit txtDineIn;
        private POSLabel label15;
        private POSLabel label16;
        private POSMaskEdit txtDefaultPrice;
        private POSLabel label17;
        private POSLabel label18;
        private TextBox textBox4;
        private PBBImgButton btnBack;
        private PBBImgButton btnHideModifier;
        private Panel pnlItem;
        private POSLabel posLabel5;
        private POSGrid grdHiddenItems;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        private RichComboBox cmbServiceProvider;
        private POSLabel posLabel1;
        private POSMaskEdit txtCost;
        private POSLabel posLabel2;
        private POSLabel posLabel3;

        /// <summary>
        /// Start as empty tables so code that runs before LoadDBInfo still sees valid, empty
        /// tables. LoadDBInfo replaces them with the query results.
        /// </summary>
        DataTable dtModGroup = new DataTable();
        DataTable dtModItems = new DataTable();
        DataTable dtModAddType = new DataTable();
        DataTable dtCustomPrice = new DataTable();
        DataTable dtTemplates = new DataTable();
        DataTable dtTempItems = new DataTable();
        DataTable dtAllModifiersEntity = new DataTable();

        /// <summary>
        /// Code of the currently selected modifier group, set by the group click and cleared by the
        /// page buttons.
        /// </summary>
        string m_cuhcode = string.Empty;
        string m_strFormat = string.Empty;

        #endregion Fields
    }
}
