/*
 * Runs a modal dialog where the user builds the modifier entries for one menu item: a paged column
 * of groups, a 24-slot page of entities for the checked group, an 8-slot page of add types for the
 * pressed entity, and a grid of chosen entries. The caller passes the item name, the existing
 * entries as a SortedList and the order type, then fills the lookup tables with LoadModifierInfo
 * and shows the form. Every add, price edit and delete goes into one DataTable, and the list grid
 * is redrawn from it. Afterwards the caller reads the entries and the change flag back.
 */
using ZENMETOR.Util;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public class F_ORD_MODI_USER2_N : POSForm
    {
        /// <summary>
        /// Lookup data shared by every draw and pager method. It is only read after loading, and
        /// each lookup is a Select that filters by a group or entity code.
        /// </summary>
        DataSet m_dsModifierDatas;
        /// <summary>
        /// Group pager state. The current page is zero-based, and the maximum is computed once at
        /// Load.
        /// </summary>
        int m_intCurGrpPage;
        int m_intMaxGrpPage;
        /// <summary>
        /// Ten groups per page, one for each of the buttons rdoGroup0..9.
        /// </summary>
        int m_intMaxGrpCnt_Page = 10;

        /// <summary>
        /// Entity pager state for the checked group. rdoGroup_Click resets the current page to 0
        /// and recomputes the maximum.
        /// </summary>
        int m_intCurModPage;
        int m_intMaxModPage;
        /// <summary>
        /// Twenty-four entities per page, one for each of the buttons poschkButton0..23.
        /// </summary>
        int m_intMaxModCnt_Page = 24;

        /// <summary>
        /// Add-type pager state for the pressed entity. The page size of 8 is written out in
        /// DrawEntityAddType and InitAddTypeButton rather than kept in a field.
        /// </summary>
        int m_addTypePage;
        int m_intMaxAddTypePage;

        /// <summary>
        /// The working list of chosen entries and the only source for the list grid. Table row N is
        /// shown as grid row N + 1, because grid row 0 is the header.
        /// </summary>
        DataTable m_dtGridSource;

        /// <summary>
        /// The entity button pressed last. Add-type clicks read the entity from its Tag. It stays
        /// null until the first press and is set back to null when the list is found empty.
        /// </summary>
        PMenuButton m_BeforeSelectedEntity;
        /// <summary>
        /// Number format read from configuration in the constructor. Every price string computed in
        /// DrawEntityAddType is formatted with it.
        /// </summary>
        string m_strformat = string.Empty;
        /// <summary>
        /// Set by the table's change, delete and clear events, and read by the caller through
        /// IsModifierEntityChange.
        /// </summary>
        bool m_bIsChange;

        /// <summary>
        /// Code of the group whose entities are on screen. The entity and add-type pagers use it to
        /// redraw without knowing which button is checked.
        /// </summary>
        string m_strCurModifierGrp_HCode = string.Empty;
        /// <summary>
        /// Order type chosen by the caller. Only DrawEntityAddType reads it, to pick the price
        /// column.
        /// </summary>
        string m_strProcess = string.Empty;


        /// <summary>
        /// The order matters: controls must exist before the label is set, and the table needs its
        /// columns before the caller's entries are loaded into it. The lookup DataSet stays empty
        /// until LoadModifierInfo runs.
        /// </summary>
        public F_ORD_MODI_USER2_N(string _strItemName, SortedList _slSelectedEntity, string _strProcess) : base(true)
        {
            m_dsModifierDatas = new DataSet();
            // This empty table has no rows, so InitGridSource replaces it with a new one that has
            // columns and handlers.
            m_dtGridSource = new DataTable();

            InitializeComponent();

            SetItemName(_strItemName);

            InitGridSource();
            AddEntity(_slSelectedEntity);

            // Loading the initial entries raises RowChanged, which sets the change flag. It is
            // reset here so the flag only reflects edits the user makes in the dialog.
            m_bIsChange = false;

            // Shows the caller's entries with the prices exactly as passed in. They are not
            // reformatted with the price format, which is only read on the next line.
            DrawSelectedEntityList();

            clsConfig.getformat("110", ref m_strformat);

            // Stored after the initial entries are loaded. That is enough, because prices are only
            // computed when an entity's add types are drawn.
            this.m_strProcess = _strProcess;
        }

        /// <summary>
        /// Leaves with Cancel. Edits made to the table stay in the form and the change flag is not
        /// reset.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Reads the group table at index 0, so LoadModifierInfo must have filled the DataSet
        /// before the form loads. For example, 23 groups give 3 pages, so Next starts enabled; 10
        /// groups give 1 page, so both buttons start disabled.
        /// </summary>
        private void F_ORD_MODI_USER2_N_Load(object sender, EventArgs e)
        {
            //만들어진 Modifier Page수 계산해서 Next버튼 활성화
            m_intMaxGrpPage = CalcPageCnt(this.m_dsModifierDatas.Tables[0].Rows.Count, m_intMaxGrpCnt_Page);
            if (m_intMaxGrpPage > 1)
            {
                btnModGrpPrev.Enabled = false;
                btnModGrpNext.Enabled = true;
            }
            else
            {
                btnModGrpPrev.Enabled = false;
                btnModGrpNext.Enabled = false;
            }
        }

        /// <summary>
        /// Ceiling division. For example, 25 items with 24 per page give 1 + 1 = 2 pages, 24 give
        /// exactly 1, and 0 give 0. The callers pass page sizes of 10, 24 and 8.
        /// </summary>
        private int CalcPageCnt(int _intDataCnt, int _intMaxCnt_Page)
        {
            //결과값이 페이지 갯수
            return (_intDataCnt / _intMaxCnt_Page) + ((_intDataCnt % _intMaxCnt_Page == 0) ? 0 : 1);
        }

        /// <summary>
        /// The group buttons must be filled first, because the click handler reads rdoGroup0.Tag to
        /// find the group code. With no groups that Tag is null, so the entity filter matches
        /// nothing and every entity slot is disabled.
        /// </summary>
        private void F_ORD_MODI_USER2_N_Shown(object sender, EventArgs e)
        {
            //첫번째 Modifier그룹을 선택
            DrawModifierGroup();
            rdoGroup_Click(this.rdoGroup0, null);
            this.rdoGroup0.Checked = true;
        }

        /// <summary>
        /// Maps page p to data rows p*10 through p*10+9. For example, page 1 with 13 groups puts
        /// rows 10 to 12 on rdoGroup0..2 and disables rdoGroup3..9.
        /// </summary>
        private void DrawModifierGroup()
        {
            int intRdoIndex = 0;
            // Buttons are found by name, so rdoGroup0..9 must exist and their count must equal the
            // page size of 10. Slots past the end of the data are blanked and disabled.
            for (int i = m_intCurGrpPage * m_intMaxGrpCnt_Page; i < m_intMaxGrpCnt_Page * (m_intCurGrpPage + 1); i++)
            {
                PBImgRadioButton rdoGrp = (PBImgRadioButton)tableLayoutPanel1.Controls["rdoGroup" + intRdoIndex.ToString()];
                if (this.m_dsModifierDatas.Tables[0].Rows.Count <= i)
                {
                    rdoGrp.Text = string.Empty;
                    rdoGrp.Tag = null;
                    rdoGrp.Enabled = false;
                }
                else
                {
                    rdoGrp.Text = this.m_dsModifierDatas.Tables[0].Rows[i]["NAME"].ToString();
                    // The Tag carries the group code that rdoGroup_Click uses to filter the entity
                    // table.
                    rdoGrp.Tag = this.m_dsModifierDatas.Tables[0].Rows[i]["MODIFIER_HCODE"].ToString();
                    rdoGrp.Enabled = true;
                }
                intRdoIndex++;
            }
        }

        private void SetItemName(string _strItemName)
        {
            this.lblMenuName.Text = _strItemName;
        }

        private void InitGridSource()
        {
            // On the first call the table is empty and gets its columns and change handlers. Later
            // calls only clear the rows, and TableCleared then marks the list as changed.
            if (m_dtGridSource.Rows.Count == 0)
            {
                // Every column is a string, so prices are kept as formatted text and never summed
                // here.
                m_dtGridSource = new DataTable();
                m_dtGridSource.Columns.Add("MODIFIER_HCODE", typeof(string));
                m_dtGridSource.Columns.Add("MODIFIER_ECODE", typeof(string));
                m_dtGridSource.Columns.Add("ADD_TYPE", typeof(string));
                m_dtGridSource.Columns.Add("ADD_TYPE_NAME", typeof(string));
                m_dtGridSource.Columns.Add("ENTITY_NAME", typeof(string));
                m_dtGridSource.Columns.Add("ENTITY_PRICE", typeof(string));
                // Handlers are attached only when the table is created, so later calls never
                // attach them twice.
                m_dtGridSource.RowChanged += new DataRowChangeEventHandler(m_dtGridSource_RowChanged);
                m_dtGridSource.RowDeleted += new DataRowChangeEventHandler(m_dtGridSource_RowDeleted);
                m_dtGridSource.TableCleared += new DataTableClearEventHandler(m_dtGridSource_TableCleared);
            }
            else
            {
                m_dtGridSource.Rows.Clear();
            }
        }

        /// <summary>
        /// Raised by Rows.Clear in InitGridSource when Delete All is confirmed.
        /// </summary>
        private void m_dtGridSource_TableCleared(object sender, DataTableClearEventArgs e)
        {
            this.m_bIsChange = true;
        }

        /// <summary>
        /// Raised when Delete Modifier removes a row.
        /// </summary>
        private void m_dtGridSource_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            this.m_bIsChange = true;
        }

        /// <summary>
        /// Raised for each added row and for a price edit. This is why the constructor has to reset
        /// the flag after loading the initial entries.
        /// </summary>
        private void m_dtGridSource_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            this.m_bIsChange = true;
        }

        /// <summary>
        /// Called for an add-type click. The entity button's info supplies the codes and item name,
        /// and the add-type button's info supplies the type code, its display name and the price.
        /// Rows are not checked for duplicates, so pressing the same add type twice adds two rows.
        /// </summary>
        private void AddEntity(MODIFIERITEMINFO _cuinfo, ADDTYPEINFO _addinfo)
        {
            // Column order must match InitGridSource: group code, entity code, add type, add-type
            // name, entity name, price.
            m_dtGridSource.Rows.Add(
                _cuinfo.modifier_hcode,
                _cuinfo.modifier_ecode,
                _addinfo.addtypecode,
                _addinfo.entityname,
                _cuinfo.name,
                _addinfo.price
            );
        }

        /// <summary>
        /// Used for customer-typed entries. The values go into columns by position, and an array
        /// longer than the six columns makes Rows.Add throw.
        /// </summary>
        private void AddEntity(object[] _objEntity)
        {
            m_dtGridSource.Rows.Add(_objEntity);
        }

        /// <summary>
        /// Reads the same shape that GetEntitySource_SortedList returns: group code mapped to an
        /// ArrayList of ADDTYPEINFO. Rows are added in the SortedList's key order, then in list
        /// order within each key. Each value must be an ArrayList, or the cast throws.
        /// </summary>
        private void AddEntity(SortedList _slEntityList)
        {
            foreach (string key in _slEntityList.Keys)
            {
                foreach (ADDTYPEINFO addtypeinfo in (ArrayList)_slEntityList[key])
                {
                    m_dtGridSource.Rows.Add(
                        addtypeinfo.modifier_hcode,
                        addtypeinfo.modifier_ecode,
                        addtypeinfo.addtypecode,
                        clsConfig.codeval(addtypeinfo.addtypecode),
                        addtypeinfo.entityname,
                        addtypeinfo.price
                    );
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from the table on every change, so the grid never holds state of
        /// its own apart from the selected row and scroll position.
        /// </summary>
        private void DrawSelectedEntityList()
        {
            // Keeps only the header row before the list is rebuilt from the table.
            this.grdSelectedEntityList.Rows.Count = 1;
            string[] strRowValues = new string[3];
            foreach (DataRow drModifier in m_dtGridSource.Rows)
            {
                // Each column is typed string, so the as-casts give null only for DBNull values.
                strRowValues[0] = drModifier["ENTITY_NAME"] as string;
                strRowValues[1] = drModifier["ADD_TYPE_NAME"] as string;
                strRowValues[2] = drModifier["ENTITY_PRICE"] as string;

                // Each grid row's UserData keeps a reference to the DataRow it was drawn from.
                var r = this.grdSelectedEntityList.AddItem(strRowValues);
                // UserData starts empty on a new row, so the default struct is used before the
                // source data row is attached.
                Grd_UserData r_usrobj = r.UserData == null ? default(Grd_UserData) : (Grd_UserData)r.UserData;
                r_usrobj.ModifierData = drModifier;
                r.UserData = r_usrobj;
            }

            // Scrolls so the last rows of the list are visible. With fewer than 8 rows the
            // requested top row is negative.
            this.grdSelectedEntityList.TopRow = this.grdSelectedEntityList.Rows.Count - 8;
        }

        //select 쿼리문 실행
        internal int LoadModifierInfo()
        {
            // The queries run in the order they are added to this list.
            ArrayList arrSQL = new ArrayList();

            StringBuilder sb = new StringBuilder();

            /// <remarks>
            /// 메뉴에서 선택해서 들어온 데이터로 MODIFIER그룹 목록을 구성키 위한 Select
            /// </remarks>
            sb.AppendLine("SELECT H.NAME, H.MODIFIER_HCODE ");
            sb.AppendLine("FROM MODIFIER_H H ");
            // The inner join with a visible detail row leaves out any group that has no visible
            // entries.
            sb.AppendLine("INNER JOIN MODIFIER_D D ON D.MODIFIER_HCODE=H.MODIFIER_HCODE ");
            // Hidden groups and hidden details are both left out.
            sb.AppendLine("WHERE H.HIDE = '0' AND D.HIDE='0' ");
            // The join gives one row per visible detail, and grouping collapses them to one row
            // per group.
            sb.AppendLine("GROUP BY H.NAME, H.MODIFIER_HCODE");
            // Group buttons follow this name order, so a group's page and slot depend on where its
            // name sorts.
            sb.AppendLine("ORDER BY NAME ");
            arrSQL.Add(sb.ToString());

            /// <remarks>
            /// 메뉴에서 선택해서 들어온 데이터로 MODIFIER목록을 구성키 위한 Select
            /// </remarks>
            sb = new StringBuilder();
            // Gives one row per visible group and entity pair, so an entity used in two groups
            // appears once under each.
            sb.AppendLine("SELECT MG.MODIFIER_HCODE, MG.NAME AS GROUP_NAME, MD.MODIFIER_ECODE");
            sb.AppendLine("     , ME.NAME AS ENTITY_NAME, ME.ITEM_CODE, MOD_PICTURE");
            sb.AppendLine("FROM MODIFIER_H MG");
            sb.AppendLine("INNER JOIN MODIFIER_D MD");
            sb.AppendLine("ON MG.MODIFIER_HCODE = MD.MODIFIER_HCODE");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY ME");
            sb.AppendLine("ON MD.MODIFIER_ECODE = ME.MODIFIER_ECODE");
            sb.AppendLine("WHERE MG.HIDE = '0' AND MD.HIDE = '0' AND ME.HIDE = '0'");
            // This order sets the entity slot order within each group's pages.
            sb.AppendLine("ORDER BY GROUP_NAME, ENTITY_NAME");
            arrSQL.Add(sb.ToString());

            /// <remarks>
            /// 사용할 ADDTYPE의 목록을 조회하는 Select
            /// </remarks>
            sb = new StringBuilder();
            // PRICE is read twice, and the draw code uses the DEFAULTPRICE copy as the fallback.
            // The three order-type columns may be empty, and the draw code then falls back to the
            // default.
            sb.AppendLine("SELECT MODIFIER_ECODE, ADDITIONAL_CODE, BD.NAME, PRICE, PRICE AS DEFAULTPRICE, DINEIN AS DINEIN, TAKEOUT AS TAKEOUT, DELIVERY AS DELIVERY, IVCONVERT");
            sb.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MEA");
            sb.AppendLine("INNER JOIN BAS_D BD");
            // The add-type code is matched against the header code joined with the detail code
            // converted to text.
            sb.AppendLine("ON MEA.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE)");
            // The query does not filter by entity. DrawEntityAddType later filters these rows by
            // entity code.
            sb.AppendLine("WHERE MEA.DSPCHK = '1' AND BD.HIDE = '0'");
            arrSQL.Add(sb.ToString());

            // The order of the three queries fixes the table indexes used elsewhere: 0 holds
            // groups, 1 holds entities and 2 holds add types. This must run before the form loads,
            // because Load and Shown read these tables.
            return clsDBProcess.DBSelect(arrSQL, this.m_dsModifierDatas);
        }

        /// <summary>
        /// True after any add, price edit, delete or clear made in the dialog. Reading it does not
        /// reset the flag.
        /// </summary>
        public bool IsModifierEntityChange()
        {
            return m_bIsChange;
        }

        /// <summary>
        /// Builds a new list from the table each time it is called. For example, rows (G2, a), (G1,
        /// b), (G2, c) give G1: [b] and G2: [a, c]. ADD_TYPE_NAME is not copied, and
        /// AddEntity(SortedList) looks it up again from the code.
        /// </summary>
        public SortedList GetEntitySource_SortedList()
        {
            SortedList slEntityList = new SortedList();

            for (int i = 0; i < this.m_dtGridSource.Rows.Count; i++)
            {
                ADDTYPEINFO addinfo = new ADDTYPEINFO();
                addinfo.addtypecode = this.m_dtGridSource.Rows[i]["ADD_TYPE"] as string;
                addinfo.entityname = this.m_dtGridSource.Rows[i]["ENTITY_NAME"] as string;
                addinfo.modifier_hcode = this.m_dtGridSource.Rows[i]["MODIFIER_HCODE"] as string;
                addinfo.modifier_ecode = this.m_dtGridSource.Rows[i]["MODIFIER_ECODE"] as string;
                addinfo.price = this.m_dtGridSource.Rows[i]["ENTITY_PRICE"] as string;

                // Entries are grouped into lists keyed by group code. SortedList orders the groups
                // by key, while entries within a group keep their list order.
                if (slEntityList.ContainsKey(addinfo.modifier_hcode))
                {
                    ((ArrayList)slEntityList[addinfo.modifier_hcode]).Add(addinfo);
                }
                else
                {
                    // The first entry of a group creates that group's list.
                    slEntityList.Add(addinfo.modifier_hcode, new ArrayList());
                    ((ArrayList)slEntityList[addinfo.modifier_hcode]).Add(addinfo);
                }
            }
            return slEntityList;
        }

        /// <summary>
        /// Also called directly from code with a null EventArgs, which it never reads. Any
        /// exception ends the handler with no message, and controls drawn before the failure keep
        /// their new state.
        /// </summary>
        private void rdoGroup_Click(object sender, EventArgs e)
        {
            try
            {
                //Modifier그룹 버튼 클릭
                InitBeforeSelectedEntityButton();

                PBImgRadioButton rb = (PBImgRadioButton)sender;
                // A disabled slot has a null Tag. The filter then becomes MODIFIER_HCODE = '',
                // which matches no rows, so every entity slot is blanked.
                string strModHCode = rb.Tag as string;
                m_strCurModifierGrp_HCode = strModHCode;

                m_intCurModPage = 0;
                // Entity page and button states are reset on each group change. The add-type
                // buttons are cleared until an entity is pressed.
                DataRow[] drModifierEntities = this.m_dsModifierDatas.Tables[1].Select("MODIFIER_HCODE = '" + strModHCode + "'");
                DrawModifierEntity(drModifierEntities, false);

                m_intMaxModPage = CalcPageCnt(drModifierEntities.Length, m_intMaxModCnt_Page);
                // Next is enabled only when the group has more entries than fit on one page.
                if (drModifierEntities.Length > m_intMaxModCnt_Page)
                {
                    btnmoditemPrev.Enabled = false;
                    btnmoditemNext.Enabled = true;
                }
                else
                {
                    btnmoditemPrev.Enabled = false;
                    btnmoditemNext.Enabled = false;
                }

                InitAddTypeButton();
            }
            catch { }
        }

        /// <summary>
        /// Restores the color of the last pressed entity button before a new press or a group
        /// change. The loop starts at 1 to skip the grid's header row.
        /// </summary>
        private void InitBeforeSelectedEntityButton()
        {
            if (m_BeforeSelectedEntity == null) return;
            if (this.grdSelectedEntityList.Rows.Count > 1)
            {
                for (int i = 1; i < this.grdSelectedEntityList.Rows.Count; i++)
                {
                    // The previously pressed entity stays green while the list holds a row whose
                    // name matches it, and goes white once no row matches. When the list is empty,
                    // its highlight is cleared and it is forgotten.
                    if (this.grdSelectedEntityList.Rows[i]["NAME"].ToString() == m_BeforeSelectedEntity.MenuName)
                    {
                        // The same green that DrawModifierEntity uses for entities already in the
                        // list.
                        m_BeforeSelectedEntity.BaseColor = Color.FromArgb(192, 228, 118);
                        break;
                    }
                    else if (i == this.grdSelectedEntityList.Rows.Count - 1)
                    {
                        m_BeforeSelectedEntity.BaseColor = Color.White;
                    }
                }
            }
            else
            {
                if (m_BeforeSelectedEntity != null)
                {
                    SetButtonCheckedState(ref m_BeforeSelectedEntity, false);
                    m_BeforeSelectedEntity = null;
                }
            }
        }

        /// <summary>
        /// Colors only. The TempChecked flag on the button is left unchanged.
        /// </summary>
        private void SetButtonCheckedState(ref PMenuButton _cubtn, bool _bChecked)
        {
            // Blue marks the entity currently pressed. Green, set elsewhere, marks entities
            // already in the list.
            if (_bChecked) _cubtn.BaseColor = Color.FromArgb(118, 151, 250);
            else _cubtn.BaseColor = Color.White;
        }

        /// <summary>
        /// Fills the 24 entity slots for the current page from the given rows. For example, page 1
        /// of a 30-entity group puts rows 24 to 29 on poschkButton0..5 and disables
        /// poschkButton6..23. With the flag set, the group name is shown on a second line under the
        /// entity name.
        /// </summary>
        private void DrawModifierEntity(DataRow[] _drEntity, bool _bIsShowModifierGroupName)
        {
            int intButtonIndex = 0;
            // Slots are found as poschkButton0..23, matching the 24 entries per page. The index
            // restarts at 0 on each page.
            for (int i = m_intCurModPage * m_intMaxModCnt_Page; i < m_intMaxModCnt_Page * (m_intCurModPage + 1); i++)
            {
                PMenuButton menubutton = (PMenuButton)tbPanel_modItem.Controls["poschkButton" + intButtonIndex.ToString()];
                if (_drEntity.Length <= i)
                {
                    menubutton.Tag = null;
                    menubutton.MenuName = string.Empty;
                    menubutton.BaseColor = Color.White;
                    menubutton.Enabled = false;
                    // Empty slots get back the default band height set in the designer.
                    menubutton.BottomHeight = 38;
                }
                else
                {
                    // This info object becomes the button's Tag. poschkButton_Click reads it to
                    // draw add types, and btnADDTYPE_Click reads it to add the entry.
                    MODIFIERITEMINFO itemInfo = new MODIFIERITEMINFO();
                    itemInfo.name = _drEntity[i]["ENTITY_NAME"].ToString();
                    itemInfo.modifier_hcode = _drEntity[i]["MODIFIER_HCODE"].ToString();
                    itemInfo.modifier_ecode = _drEntity[i]["MODIFIER_ECODE"].ToString();
                    itemInfo.mod_itemcode = _drEntity[i]["ITEM_CODE"].ToString();
                    if (_bIsShowModifierGroupName)
                    {
                        menubutton.MenuName = _drEntity[i]["ENTITY_NAME"].ToString() + Environment.NewLine + _drEntity[i]["GROUP_NAME"].ToString();
                    }
                    else
                    {
                        menubutton.MenuName = _drEntity[i]["ENTITY_NAME"].ToString();
                    }
                    menubutton.Tag = itemInfo;
                    // Cleared first so a slot reused from another page or group does not keep the
                    // old mark.
                    menubutton.TempChecked = false;
                    menubutton.Enabled = true;
                    if (this.m_dtGridSource.Rows.Count > 0)
                    {
                        // An entity counts as chosen when a list row has the same group and entity
                        // code. Its button is then shown green and marked.
                        if (this.m_dtGridSource.Select("MODIFIER_HCODE = '" + itemInfo.modifier_hcode + "' AND MODIFIER_ECODE = '" + itemInfo.modifier_ecode + "'").Length > 0)
                        {
                            menubutton.BaseColor = Color.FromArgb(192, 228, 118);
                            menubutton.TempChecked = true;
                        }
                        else
                        {
                            menubutton.BaseColor = Color.White;
                        }
                    }
                    else
                    {
                        menubutton.BaseColor = Color.White;
                    }

                    // A missing or empty picture path gives a text-only button with no bottom
                    // band.
                    if (System.IO.File.Exists(_drEntity[i]["MOD_PICTURE"].ToString()))
                    {
                        menubutton.BackgroundImageLayout = ImageLayout.Stretch;
                        menubutton.MenuImagePath = _drEntity[i]["MOD_PICTURE"].ToString();
                        menubutton.BottomHeight = 38;
                    }
                    else
                    {
                        menubutton.MenuImagePath = string.Empty;
                        menubutton.BottomHeight = 0;
                    }
                }
                intButtonIndex++;
            }
        }

        /// <summary>
        /// Blanks and disables all eight add-type slots and both add-type pagers. Clearing the
        /// panel Tag drops the stored entity code.
        /// </summary>
        private void InitAddTypeButton()
        {
            for (int i = 0; i < 8; i++)
            {
                PBBImgButton cubtn = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                cubtn.Text = string.Empty;
                cubtn.Tag = null;
                cubtn.Enabled = false;
            }
            tbPanel_AddTYPE.Tag = null;
            btnNextAddType.Enabled = false;
            btnPrevAddType.Enabled = false;
            m_intMaxAddTypePage = 0;
            m_addTypePage = 0;
        }

        /// <summary>
        /// Any exception ends the handler without a message.
        /// </summary>
        private void poschkButton_Click(object sender, EventArgs e)
        {
            try
            {
                //Modifier item버튼 클릭
                m_addTypePage = 0;
                // The old button is recolored first, so its green or white state is settled before
                // the new one turns blue. m_addTypePage is reset before this so the new entity
                // starts on its first add-type page.
                InitBeforeSelectedEntityButton();
                PMenuButton menubutton = (PMenuButton)sender;
                // The pressed button becomes the entity that add-type clicks attach to.
                SetButtonCheckedState(ref menubutton, true);

                // Only enabled slots carry a MODIFIERITEMINFO Tag. Disabled slots have a null Tag
                // and cannot be clicked.
                MODIFIERITEMINFO itemInfo = (MODIFIERITEMINFO)menubutton.Tag;
                m_BeforeSelectedEntity = menubutton;
                DrawEntityAddType(itemInfo.modifier_hcode, itemInfo.modifier_ecode);
            }
            catch { }
        }

        /// <summary>
        /// Copies values by position, so the target table must have the same column order and
        /// compatible types as the source row's table.
        /// </summary>
        public void AddCloneDataRow(DataTable _dt, DataRow _row)
        {
            DataRow target = _dt.NewRow();
            // Copies values only, so the new row belongs to the target table.
            target.ItemArray = _row.ItemArray;
            _dt.Rows.Add(target);
        }

        /// <summary>
        /// Fills the eight add-type slots for one entity on the current add-type page and computes
        /// each price for the order type. For example, page 1 of 11 add types puts rows 8 to 10 on
        /// btnADDTYPE0..2 and disables btnADDTYPE3..7.
        /// </summary>
        private void DrawEntityAddType(string _strModifier_HCode, string _strModifier_ECode)
        {
            int intButtonIndex = 0;
            // The entity code is stored on the panel so the add-type page buttons can redraw the
            // same entity.
            DataRow[] drAddType = this.m_dsModifierDatas.Tables[2].Select("MODIFIER_ECODE = '" + _strModifier_ECode + "'");

            tbPanel_AddTYPE.Tag = _strModifier_ECode;
            // The add-type pager has 8 buttons per page. For example, 11 add types give 2 pages.
            m_intMaxAddTypePage = CalcPageCnt(drAddType.Length, 8);
            for (int i = m_addTypePage * 8; i < 8 * (m_addTypePage + 1); i++)
            {
                PBBImgButton cubtn = (PBBImgButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + intButtonIndex.ToString()];

                if (drAddType.Length <= i)
                {
                    cubtn.Text = string.Empty;
                    cubtn.Tag = null;
                    cubtn.Enabled = false;
                }
                else
                {
                    ADDTYPEINFO addinfo = new ADDTYPEINFO();

                    // Both values are read as strings, so a DBNull value gives null.
                    addinfo.addtypecode = drAddType[i]["ADDITIONAL_CODE"] as string;
                    addinfo.modifier_hcode = _strModifier_HCode;
                    addinfo.modifier_ecode = _strModifier_ECode;
                    addinfo.entityname = drAddType[i]["NAME"] as string;

                    // The price is picked by order type. Dine-in, takeout and delivery each read
                    // their own column. Any other process value, including an empty one, always
                    // uses the default price.
                    switch (m_strProcess)
                    {
                        case "DINEIN":
                            // An empty price, or one that formats the same as zero, falls back to
                            // the default price. Because the comparison is made on formatted
                            // strings, any value the format "110" shows as zero also counts as
                            // unset.
                            if (string.IsNullOrEmpty(drAddType[i]["DINEIN"].ToString()) || clsUtil.str2float(drAddType[i]["DINEIN"], false).ToString(this.m_strformat) == 0.ToString(this.m_strformat))
                            {
                                // For example, an empty DINEIN value makes the price come from
                                // DEFAULTPRICE, formatted with the stored format.
                                addinfo.price = clsUtil.str2float(drAddType[i]["DEFAULTPRICE"].ToString(), false).ToString(this.m_strformat);
                            }
                            else
                            {
                                // A set dine-in price is parsed and formatted the same way as the
                                // default price, so both end up as text in one format.
                                addinfo.price = clsUtil.str2float(drAddType[i]["DINEIN"].ToString(), false).ToString(this.m_strformat);
                            }
                            break;
                        case "TAKEOUT":
                            if (string.IsNullOrEmpty(drAddType[i]["TAKEOUT"].ToString()) || clsUtil.str2float(drAddType[i]["TAKEOUT"], false).ToString(this.m_strformat) == 0.ToString(this.m_strformat))
                            {
                                addinfo.price = clsUtil.str2float(drAddType[i]["DEFAULTPRICE"].ToString(), false).ToString(this.m_strformat);
                            }
                            else
                            {
                                addinfo.price = clsUtil.str2float(drAddType[i]["TAKEOUT"].ToString(), false).ToString(this.m_strformat);
                            }
                            break;
                        case "DELIVERY":
                            if (string.IsNullOrEmpty(drAddType[i]["DELIVERY"].ToString()) || clsUtil.str2float(drAddType[i]["DELIVERY"], false).ToString(this.m_strformat) == 0.ToString(this.m_strformat))
                            {
                                addinfo.price = clsUtil.str2float(drAddType[i]["DEFAULTPRICE"].ToString(), false).ToString(this.m_strformat);
                            }
                            else
                            {
                                addinfo.price = clsUtil.str2float(drAddType[i]["DELIVERY"].ToString(), false).ToString(this.m_strformat);
                            }
                            break;
                        // Any m_strProcess other than the three listed, including an empty string,
                        // ends here.
                        default:
                            addinfo.price = clsUtil.str2float(drAddType[i]["DEFAULTPRICE"].ToString(), false).ToString(this.m_strformat);
                            break;
                    }

                    cubtn.Text = drAddType[i]["NAME"] as string;
                    cubtn.Tag = addinfo;
                    cubtn.Enabled = true;
                }

                intButtonIndex++;
            }

            // Prev and Next follow the page position only when there is more than one page. With a
            // single page both are disabled.
            if (drAddType.Length > 8)
            {
                if (m_addTypePage == 0)
                {
                    btnNextAddType.Enabled = true;
                    btnPrevAddType.Enabled = false;
                }
                else if (m_addTypePage == m_intMaxAddTypePage - 1)
                {
                    btnNextAddType.Enabled = false;
                    btnPrevAddType.Enabled = true;
                }
                else if (m_addTypePage < m_intMaxAddTypePage - 1)
                {
                    btnNextAddType.Enabled = true;
                    btnPrevAddType.Enabled = true;
                }
            }
            else
            {
                // With 8 or fewer add types only page 0 can be reached, because both pagers are
                // disabled.
                if (m_addTypePage == 0)
                {
                    btnNextAddType.Enabled = false;
                    btnPrevAddType.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Any exception ends the handler without a message, and the list is left as it was before
        /// the failing step.
        /// </summary>
        private void btnADDTYPE_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs an entity to have been pressed first. Without one the cast fails and the
                // handler quietly does nothing.
                MODIFIERITEMINFO itemInfo = (MODIFIERITEMINFO)m_BeforeSelectedEntity.Tag;
                ADDTYPEINFO addinfo = (ADDTYPEINFO)((PBBImgButton)sender).Tag;
                // The entity button turns blue here, and the redraw below then colors it green
                // because its entry is now in the table.
                SetButtonCheckedState(ref m_BeforeSelectedEntity, true);
                AddEntity(itemInfo, addinfo);
                // The list is redrawn first, so the new row is visible before the entity page is
                // recolored.
                DrawSelectedEntityList();

                // Redraws the current entity page so the new entry shows green.
                DataRow[] drModifierEntities = this.m_dsModifierDatas.Tables[1].Select("MODIFIER_HCODE = '" + itemInfo.modifier_hcode + "'");
                DrawModifierEntity(drModifierEntities, false);
            }
            catch { }
        }

        /// <summary>
        /// For example, with 3 group pages, Prev from page 1 goes to page 0, disables Prev and
        /// leaves Next on.
        /// </summary>
        private void btnModGrpPrev_Click(object sender, EventArgs e)
        {
            //ModifierGroup버튼에서 이전을 눌렀을떄
            m_intCurGrpPage--;
            // Page 0 disables Prev. Next stays enabled because a later page exists.
            if (m_intCurGrpPage == 0)
            {
                btnModGrpNext.Enabled = true;
                btnModGrpPrev.Enabled = false;
            }
            else
            {
                btnModGrpNext.Enabled = true;
                btnModGrpPrev.Enabled = true;
            }

            // Redraws the ten slots for the new page, then checks and loads its first group.
            DrawModifierGroup();
            InitModGrpBtnBackColor();
        }

        /// <summary>
        /// For example, 23 groups give 3 pages. Next from page 1 goes to page 2, and 2 + 1 == 3
        /// disables Next.
        /// </summary>
        private void btnModGrpNext_Click(object sender, EventArgs e)
        {
            //ModifierGroup버튼에서 다음을 눌렀을떄
            m_intCurGrpPage++;
            // Next is disabled on the last page, which is max pages minus one.
            if (m_intCurGrpPage + 1 == m_intMaxGrpPage)
            {
                btnModGrpNext.Enabled = false;
                btnModGrpPrev.Enabled = true;
            }
            else
            {
                btnModGrpNext.Enabled = true;
                btnModGrpPrev.Enabled = true;
            }

            DrawModifierGroup();
            InitModGrpBtnBackColor();
        }

        /// <summary>
        /// Slot 0 always holds a group on any page that can be reached, because a page exists only
        /// when at least one row falls on it.
        /// </summary>
        private void InitModGrpBtnBackColor()
        {
            // After a page change, the first group on the new page is checked and loaded.
            for (int i = 0; i < m_intMaxGrpCnt_Page; i++)
            {
                PBImgRadioButton rdoGrp = (PBImgRadioButton)tableLayoutPanel1.Controls["rdoGroup" + i.ToString()];
                if (i == 0)
                {
                    rdoGrp.Checked = true;
                    // Loading the group also resets the entity page to 0 and clears the add types.
                    rdoGroup_Click(rdoGrp, null);
                }
                else
                {
                    rdoGrp.Checked = false;
                }
            }
        }

        /// <summary>
        /// The add types are cleared because the entity they belong to may no longer be on screen.
        /// </summary>
        private void btnmoditemPrev_Click(object sender, EventArgs e)
        {
            //ModifierEntity버튼에서 이전을 눌렀을떄
            m_intCurModPage--;
            // Same pattern as the group pager, applied to the entity pages of the current group.
            if (m_intCurModPage == 0)
            {
                btnmoditemNext.Enabled = true;
                btnmoditemPrev.Enabled = false;
            }
            else
            {
                btnmoditemNext.Enabled = true;
                btnmoditemPrev.Enabled = true;
            }

            // Filters by the stored group code, because the entity pager does not know which group
            // button is checked.
            DataRow[] drModifierEntities = this.m_dsModifierDatas.Tables[1].Select("MODIFIER_HCODE = '" + m_strCurModifierGrp_HCode + "'");
            DrawModifierEntity(drModifierEntities, false);
            InitAddTypeButton();
        }

        /// <summary>
        /// For example, a group with 50 entities has 3 pages. Next from page 1 goes to page 2, and
        /// 2 + 1 == 3 disables Next.
        /// </summary>
        private void btnmoditemNext_Click(object sender, EventArgs e)
        {
            //ModifierEntity버튼에서 다음을 눌렀을떄
            m_intCurModPage++;
            if (m_intCurModPage + 1 == m_intMaxModPage)
            {
                btnmoditemNext.Enabled = false;
                btnmoditemPrev.Enabled = true;
            }
            else
            {
                btnmoditemNext.Enabled = true;
                btnmoditemPrev.Enabled = true;
            }

            DataRow[] drModifierEntities = this.m_dsModifierDatas.Tables[1].Select("MODIFIER_HCODE = '" + m_strCurModifierGrp_HCode + "'");
            DrawModifierEntity(drModifierEntities, false);
            InitAddTypeButton();
        }
        
        /// <summary>
        /// Prev and Next are enabled only while add types for an entity are drawn, so the panel Tag
        /// holds that entity's code whenever these handlers run.
        /// </summary>
        private void btnPrevAddType_Click(object sender, EventArgs e)
        {
            //add type에서 이전을 눌렀을떄
            m_addTypePage--;
            // Redraws the entity whose code was stored on the panel when it was last drawn.
            DrawEntityAddType(m_strCurModifierGrp_HCode, tbPanel_AddTYPE.Tag.ToString());
        }

        private void btnNextAddType_Click(object sender, EventArgs e)
        {
            //add type에서 다음을 눌렀을떄
            m_addTypePage++;
            // DrawEntityAddType recomputes the page count and sets both pager buttons for the new
            // page.
            DrawEntityAddType(m_strCurModifierGrp_HCode, tbPanel_AddTYPE.Tag.ToString());
        }

        /// <summary>
        /// Moves the first visible list row five rows toward the top, and btnUp moves it five rows
        /// the other way.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Scrolls the selected list five rows at a time.
            grdSelectedEntityList.TopRow -= 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdSelectedEntityList.TopRow += 5;
        }

        /// <summary>
        /// A Row of 0 is the header, and a negative Row means no selection. Both are ignored.
        /// </summary>
        private void btnPricingChage_Click(object sender, EventArgs e)
        {
            if (this.grdSelectedEntityList.Row > 0)
            {
                using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("2280"), BASQTY.AMT))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Uses the same header offset as the delete: grid row N edits table row N
                        // - 1.
                        m_dtGridSource.Rows[this.grdSelectedEntityList.Row - 1]["ENTITY_PRICE"] = frm.Result;
                        DrawSelectedEntityList();
                    }
                }
            }
        }

        /// <summary>
        /// The entry is added through the object[] overload, so its values must be in the table's
        /// column order. The entity page is not redrawn, so no entity button changes color.
        /// </summary>
        private void btnCustomerModifier_Click(object sender, EventArgs e)
        {
            using (F_ORD_MODI_USER_INPUT frm = new F_ORD_MODI_USER_INPUT(1))
            {
                // A nonzero result from loading add types shows a message and aborts, so no custom
                // entry can be entered.
                if (frm.LoadAddType() != 0)
                {
                    // The message form is disposed by the using block when the method returns from
                    // inside it.
                    using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("1240")))
                    {
                        frmMessage.ShowDialog();
                        return;
                    }
                }

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The input form's entry is appended without a group lookup, then the list is
                    // redrawn.
                    AddEntity(frm.GetUserModifierEntity());
                    DrawSelectedEntityList();
                }
            }
        }

        /// <summary>
        /// Removes the table row that matches the selected grid row, then redraws the list and the
        /// entity page.
        /// </summary>
        private void btnDeleteModifier_Click(object sender, EventArgs e)
        {
            if (this.grdSelectedEntityList.Row <= 0) return;

            using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1308"), ZENMETOR.Util.clsConfig.getmsg("5038"), MsgBtn.YESNO))
            {
                if (frmMessage.ShowDialog() == DialogResult.OK)
                {
                    // 그리드의 row번호를 인덱스로 해서 지운다
                    m_dtGridSource.Rows[this.grdSelectedEntityList.Row - 1].Delete();
                    DrawSelectedEntityList();
                    // Re-runs the checked group so entity highlights drop any entry that has been
                    // removed.
                    ClickGroupButton();
                }
            }
        }

        /// <summary>
        /// Re-runs the checked group's click so entity colors match the table again. As a side
        /// effect, the entity page returns to 0 and the add types are cleared.
        /// </summary>
        private void ClickGroupButton()
        {
            bool bIsClicked = false;
            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                // Looks up the group buttons by name. The panel holds exactly the ten rdoGroup
                // buttons, so its control count equals the number of names tried.
                PBImgRadioButton rdo = this.tableLayoutPanel1.Controls["rdoGroup" + i.ToString()] as PBImgRadioButton;
                if (rdo.Checked)
                {
                    rdoGroup_Click(rdo, null);
                    bIsClicked = true;
                    break;
                }
            }

            // With no group checked, it falls back to the first group button.
            if (bIsClicked == false)
            {
                rdoGroup_Click(rdoGroup0, null);
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // Needs a selected grid row even though everything is cleared. With an empty list this
            // does nothing.
            if (this.grdSelectedEntityList.Row <= 0) return;

            using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1308"), ZENMETOR.Util.clsConfig.getmsg("1628"), MsgBtn.YESNO))
            {
                if (frmMessage.ShowDialog() == DialogResult.OK)
                {
                    // Clearing raises TableCleared, which marks the list as changed.
                    InitGridSource();
                    DrawSelectedEntityList();
                    ClickGroupButton();
                }
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Only sets the result. A modal form closes when DialogResult is set, and the caller
            // then reads the list.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and only base.Dispose
        /// releases resources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls whose names the drawing code looks up at run time: rdoGroup0..9 in
        /// tableLayoutPanel1, poschkButton0..23 in tbPanel_modItem and btnADDTYPE0..7 in
        /// tbPanel_AddTYPE. Each set shares one click handler that reads the sender. It also wires
        /// Load and Shown, and starts the list grid with only its header row and editing turned
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_MODI_USER2_N));
            this.poschkButton23 = new PMenuButton();
            this.pbLineTextPanel1 = new PBLineTextPanel();
            this.grdSelectedEntityList = new POSGrid();
            this.poschkButton22 = new PMenuButton();
            this.poschkButton20 = new PMenuButton();
            this.poschkButton21 = new PMenuButton();
            this.tbPanel_modItem = new POSTableLayoutPanel();
            this.poschkButton0 = new PMenuButton();
            this.poschkButton1 = new PMenuButton();
            this.poschkButton2 = new PMenuButton();
            this.poschkButton3 = new PMenuButton();
            this.poschkButton4 = new PMenuButton();
            this.poschkButton5 = new PMenuButton();
            this.poschkButton6 = new PMenuButton();
            this.poschkButton7 = new PMenuButton();
            this.poschkButton8 = new PMenuButton();
            this.poschkButton9 = new PMenuButton();
            this.poschkButton10 = new PMenuButton();
            this.poschkButton11 = new PMenuButton();
            this.poschkButton12 = new PMenuButton();
            this.poschkButton13 = new PMenuButton();
            this.poschkButton14 = new PMenuButton();
            this.poschkButton15 = new PMenuButton();
            this.poschkButton16 = new PMenuButton();
            this.poschkButton17 = new PMenuButton();
            this.poschkButton18 = new PMenuButton();
            this.poschkButton19 = new PMenuButton();
            this.tableLayoutPanel1 = new POSPanel();
            this.rdoGroup9 = new PBImgRadioButton();
            this.rdoGroup8 = new PBImgRadioButton();
            this.rdoGroup7 = new PBImgRadioButton();
            this.rdoGroup6 = new PBImgRadioButton();
            this.rdoGroup5 = new PBImgRadioButton();
            this.rdoGroup4 = new PBImgRadioButton();
            this.rdoGroup3 = new PBImgRadioButton();
            this.rdoGroup2 = new PBImgRadioButton();
            this.rdoGroup1 = new PBImgRadioButton();
            this.rdoGroup0 = new PBImgRadioButton();
            this.pbRoundControlPanel1 = new PBRoundControlPanel();
            this.btnPrevAddType = new PBBImgButton();
            this.tbPanel_AddTYPE = new POSPanel();
            this.btnADDTYPE7 = new PBBImgButton();
            this.btnADDTYPE6 = new PBBImgButton();
            this.btnADDTYPE5 = new PBBImgButton();
            this.btnADDTYPE4 = new PBBImgButton();
            this.btnADDTYPE3 = new PBBImgButton();
            this.btnADDTYPE2 = new PBBImgButton();
            this.btnADDTYPE1 = new PBBImgButton();
            this.btnADDTYPE0 = new PBBImgButton();
            this.btnNextAddType = new PBBImgButton();
            this.posPanel1 = new POSPanel();
            this.btnCustomerModifier = new PBBImgButton();
            this.btnDeleteModifier = new PBBImgButton();
            this.btnDeleteAll = new PBBImgButton();
            this.btnFinish = new PBBImgButton();
            this.btnPricingChage = new PBBImgButton();
            this.chkDoubleSelection = new PBImgCheckedButton();
            this.pbLineTextPanel2 = new PBLineTextPanel();
            this.btnUp = new PBBImgButton();
            this.btnDown = new PBBImgButton();
            this.btnmoditemNext = new PBBImgButton();
            this.btnmoditemPrev = new PBBImgButton();
            this.btnModGrpNext = new PBBImgButton();
            this.btnModGrpPrev = new PBBImgButton();
            this.btnClose = new PBIconButton();
            this.lblLine = new POSLabel();
            this.label1 = new POSLabel();
            this.posPanel10 = new POSPanel();
            this.posPanel15 = new POSPanel();
            this.posPanel14 = new POSPanel();
            this.lblMenuName = new POSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectedEntityList)).BeginInit();
            this.tbPanel_modItem.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pbRoundControlPanel1.SuspendLayout();
            this.tbPanel_AddTYPE.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // poschkButton23
            // 
            this.poschkButton23.BackColor = Color.Transparent;
            this.poschkButton23.BaseColor = Color.White;
            this.poschkButton23.BottomHeight = 38;
            this.poschkButton23.Dock = DockStyle.Fill;
            this.poschkButton23.Location = new Point(343, 496);
            this.poschkButton23.Margin = new Padding(1);
            this.poschkButton23.MenuImage = null;
            this.poschkButton23.MenuImagePath = "";
            this.poschkButton23.MenuName = "";
            this.poschkButton23.MenuPrice = "";
            this.poschkButton23.Name = "poschkButton23";
            this.poschkButton23.Size = new Size(112, 102);
            this.poschkButton23.TabIndex = 54;
            this.poschkButton23.Text = "pMenuButton22";
            this.poschkButton23.Click += new EventHandler(this.poschkButton_Click);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = Color.WhiteSmoke;
            this.pbLineTextPanel1.BaseColor = Color.White;
            this.pbLineTextPanel1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pbLineTextPanel1.ForeColor = Color.FromArgb(123, 123, 123);
            this.pbLineTextPanel1.LineColor = Color.LightGray;
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new Point(159, 9);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 8;
            this.pbLineTextPanel1.Size = new Size(454, 35);
            this.pbLineTextPanel1.TabIndex = 126;
            this.pbLineTextPanel1.Tag = "";
            this.pbLineTextPanel1.Text = "Add Item";
            // 
            // grdSelectedEntityList
            // 
            this.grdSelectedEntityList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdSelectedEntityList.AllowEditing = false;
            this.grdSelectedEntityList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdSelectedEntityList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSelectedEntityList.BackColor = Color.White;
            this.grdSelectedEntityList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSelectedEntityList.BRightSearch = false;
            this.grdSelectedEntityList.busepos = true;
            this.grdSelectedEntityList.ColumnInfo = resources.GetString("grdSelectedEntityList.ColumnInfo");
            this.grdSelectedEntityList.EditOptions = C1.Win.C1FlexGrid.EditFlags.UseNumericEditor;
            this.grdSelectedEntityList.ExtendLastCol = true;
            this.grdSelectedEntityList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSelectedEntityList.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdSelectedEntityList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSelectedEntityList.Location = new Point(710, 9);
            this.grdSelectedEntityList.Margin = new Padding(0);
            this.grdSelectedEntityList.Name = "grdSelectedEntityList";
            this.grdSelectedEntityList.Rows.Count = 1;
            this.grdSelectedEntityList.Rows.DefaultSize = 16;
            this.grdSelectedEntityList.Rows.MinSize = 46;
            this.grdSelectedEntityList.ScrollBars = ScrollBars.None;
            this.grdSelectedEntityList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdSelectedEntityList.Size = new Size(294, 446);
            this.grdSelectedEntityList.StyleInfo = resources.GetString("grdSelectedEntityList.StyleInfo");
            this.grdSelectedEntityList.TabIndex = 207;
            this.grdSelectedEntityList.Tag = "1567|1737|1683";
            this.grdSelectedEntityList.TagEx = null;
            this.grdSelectedEntityList.Tree.Column = 0;
            this.grdSelectedEntityList.Tree.LineColor = Color.White;
            this.grdSelectedEntityList.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.grdSelectedEntityList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
            this.grdSelectedEntityList.UseAutoSizeCol = false;
            this.grdSelectedEntityList.UserData2 = null;
            this.grdSelectedEntityList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // poschkButton22
            // 
            this.poschkButton22.BackColor = Color.Transparent;
            this.poschkButton22.BaseColor = Color.White;
            this.poschkButton22.BottomHeight = 38;
            this.poschkButton22.Dock = DockStyle.Fill;
            this.poschkButton22.Location = new Point(229, 496);
            this.poschkButton22.Margin = new Padding(1);
            this.poschkButton22.MenuImage = null;
            this.poschkButton22.MenuImagePath = "";
            this.poschkButton22.MenuName = "";
            this.poschkButton22.MenuPrice = "";
            this.poschkButton22.Name = "poschkButton22";
            this.poschkButton22.Size = new Size(112, 102);
            this.poschkButton22.TabIndex = 53;
            this.poschkButton22.Text = "pMenuButton21";
            this.poschkButton22.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton20
            // 
            this.poschkButton20.BackColor = Color.Transparent;
            this.poschkButton20.BaseColor = Color.White;
            this.poschkButton20.BottomHeight = 38;
            this.poschkButton20.Dock = DockStyle.Fill;
            this.poschkButton20.Location = new Point(1, 496);
            this.poschkButton20.Margin = new Padding(1);
            this.poschkButton20.MenuImage = null;
            this.poschkButton20.MenuImagePath = "";
            this.poschkButton20.MenuName = "";
            this.poschkButton20.MenuPrice = "";
            this.poschkButton20.Name = "poschkButton20";
            this.poschkButton20.Size = new Size(112, 102);
            this.poschkButton20.TabIndex = 55;
            this.poschkButton20.Text = "pMenuButton23";
            this.poschkButton20.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton21
            // 
            this.poschkButton21.BackColor = Color.Transparent;
            this.poschkButton21.BaseColor = Color.White;
            this.poschkButton21.BottomHeight = 38;
            this.poschkButton21.Dock = DockStyle.Fill;
            this.poschkButton21.Location = new Point(115, 496);
            this.poschkButton21.Margin = new Padding(1);
            this.poschkButton21.MenuImage = null;
            this.poschkButton21.MenuImagePath = "";
            this.poschkButton21.MenuName = "";
            this.poschkButton21.MenuPrice = "";
            this.poschkButton21.Name = "poschkButton21";
            this.poschkButton21.Size = new Size(112, 102);
            this.poschkButton21.TabIndex = 56;
            this.poschkButton21.Text = "pMenuButton24";
            this.poschkButton21.Click += new EventHandler(this.poschkButton_Click);
            // 
            // tbPanel_modItem
            // 
            this.tbPanel_modItem.BackColor = Color.White;
            this.tbPanel_modItem.ColumnCount = 4;
            this.tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tbPanel_modItem.Controls.Add(this.poschkButton21, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton20, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton23, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton22, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton0, 0, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton1, 1, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton2, 2, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton3, 3, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton4, 0, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton5, 1, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton6, 2, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton7, 3, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton8, 0, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton9, 1, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton10, 2, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton11, 3, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton12, 0, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton13, 1, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton14, 2, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton15, 3, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton16, 0, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton17, 1, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton18, 2, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton19, 3, 4);
            this.tbPanel_modItem.Location = new Point(158, 47);
            this.tbPanel_modItem.Name = "tbPanel_modItem";
            this.tbPanel_modItem.RowCount = 6;
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new RowStyle(SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.Size = new Size(456, 599);
            this.tbPanel_modItem.TabIndex = 3;
            // 
            // poschkButton0
            // 
            this.poschkButton0.BackColor = Color.Transparent;
            this.poschkButton0.BaseColor = Color.White;
            this.poschkButton0.BottomHeight = 38;
            this.poschkButton0.Dock = DockStyle.Fill;
            this.poschkButton0.Location = new Point(1, 1);
            this.poschkButton0.Margin = new Padding(1);
            this.poschkButton0.MenuImage = null;
            this.poschkButton0.MenuImagePath = "";
            this.poschkButton0.MenuName = "";
            this.poschkButton0.MenuPrice = "";
            this.poschkButton0.Name = "poschkButton0";
            this.poschkButton0.Size = new Size(112, 97);
            this.poschkButton0.TabIndex = 33;
            this.poschkButton0.Text = "pMenuButton1";
            this.poschkButton0.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton1
            // 
            this.poschkButton1.BackColor = Color.Transparent;
            this.poschkButton1.BaseColor = Color.White;
            this.poschkButton1.BottomHeight = 38;
            this.poschkButton1.Dock = DockStyle.Fill;
            this.poschkButton1.Location = new Point(115, 1);
            this.poschkButton1.Margin = new Padding(1);
            this.poschkButton1.MenuImage = null;
            this.poschkButton1.MenuImagePath = "";
            this.poschkButton1.MenuName = "";
            this.poschkButton1.MenuPrice = "";
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.Size = new Size(112, 97);
            this.poschkButton1.TabIndex = 36;
            this.poschkButton1.Text = "pMenuButton4";
            this.poschkButton1.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton2
            // 
            this.poschkButton2.BackColor = Color.Transparent;
            this.poschkButton2.BaseColor = Color.White;
            this.poschkButton2.BottomHeight = 38;
            this.poschkButton2.Dock = DockStyle.Fill;
            this.poschkButton2.Location = new Point(229, 1);
            this.poschkButton2.Margin = new Padding(1);
            this.poschkButton2.MenuImage = null;
            this.poschkButton2.MenuImagePath = "";
            this.poschkButton2.MenuName = "";
            this.poschkButton2.MenuPrice = "";
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.Size = new Size(112, 97);
            this.poschkButton2.TabIndex = 34;
            this.poschkButton2.Text = "pMenuButton2";
            this.poschkButton2.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton3
            // 
            this.poschkButton3.BackColor = Color.Transparent;
            this.poschkButton3.BaseColor = Color.White;
            this.poschkButton3.BottomHeight = 38;
            this.poschkButton3.Dock = DockStyle.Fill;
            this.poschkButton3.Location = new Point(343, 1);
            this.poschkButton3.Margin = new Padding(1);
            this.poschkButton3.MenuImage = null;
            this.poschkButton3.MenuImagePath = "";
            this.poschkButton3.MenuName = "";
            this.poschkButton3.MenuPrice = "";
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.Size = new Size(112, 97);
            this.poschkButton3.TabIndex = 35;
            this.poschkButton3.Text = "pMenuButton3";
            this.poschkButton3.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton4
            // 
            this.poschkButton4.BackColor = Color.Transparent;
            this.poschkButton4.BaseColor = Color.White;
            this.poschkButton4.BottomHeight = 38;
            this.poschkButton4.Dock = DockStyle.Fill;
            this.poschkButton4.Location = new Point(1, 100);
            this.poschkButton4.Margin = new Padding(1);
            this.poschkButton4.MenuImage = null;
            this.poschkButton4.MenuImagePath = "";
            this.poschkButton4.MenuName = "";
            this.poschkButton4.MenuPrice = "";
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.Size = new Size(112, 97);
            this.poschkButton4.TabIndex = 37;
            this.poschkButton4.Text = "pMenuButton5";
            this.poschkButton4.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton5
            // 
            this.poschkButton5.BackColor = Color.Transparent;
            this.poschkButton5.BaseColor = Color.White;
            this.poschkButton5.BottomHeight = 38;
            this.poschkButton5.Dock = DockStyle.Fill;
            this.poschkButton5.Location = new Point(115, 100);
            this.poschkButton5.Margin = new Padding(1);
            this.poschkButton5.MenuImage = null;
            this.poschkButton5.MenuImagePath = "";
            this.poschkButton5.MenuName = "";
            this.poschkButton5.MenuPrice = "";
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.Size = new Size(112, 97);
            this.poschkButton5.TabIndex = 41;
            this.poschkButton5.Text = "pMenuButton9";
            this.poschkButton5.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton6
            // 
            this.poschkButton6.BackColor = Color.Transparent;
            this.poschkButton6.BaseColor = Color.White;
            this.poschkButton6.BottomHeight = 38;
            this.poschkButton6.Dock = DockStyle.Fill;
            this.poschkButton6.Location = new Point(229, 100);
            this.poschkButton6.Margin = new Padding(1);
            this.poschkButton6.MenuImage = null;
            this.poschkButton6.MenuImagePath = "";
            this.poschkButton6.MenuName = "";
            this.poschkButton6.MenuPrice = "";
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.Size = new Size(112, 97);
            this.poschkButton6.TabIndex = 39;
            this.poschkButton6.Text = "pMenuButton7";
            this.poschkButton6.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton7
            // 
            this.poschkButton7.BackColor = Color.Transparent;
            this.poschkButton7.BaseColor = Color.White;
            this.poschkButton7.BottomHeight = 38;
            this.poschkButton7.Dock = DockStyle.Fill;
            this.poschkButton7.Location = new Point(343, 100);
            this.poschkButton7.Margin = new Padding(1);
            this.poschkButton7.MenuImage = null;
            this.poschkButton7.MenuImagePath = "";
            this.poschkButton7.MenuName = "";
            this.poschkButton7.MenuPrice = "";
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.Size = new Size(112, 97);
            this.poschkButton7.TabIndex = 38;
            this.poschkButton7.Text = "pMenuButton6";
            this.poschkButton7.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton8
            // 
            this.poschkButton8.BackColor = Color.Transparent;
            this.poschkButton8.BaseColor = Color.White;
            this.poschkButton8.BottomHeight = 38;
            this.poschkButton8.Dock = DockStyle.Fill;
            this.poschkButton8.Location = new Point(1, 199);
            this.poschkButton8.Margin = new Padding(1);
            this.poschkButton8.MenuImage = null;
            this.poschkButton8.MenuImagePath = "";
            this.poschkButton8.MenuName = "";
            this.poschkButton8.MenuPrice = "";
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.Size = new Size(112, 97);
            this.poschkButton8.TabIndex = 44;
            this.poschkButton8.Text = "pMenuButton12";
            this.poschkButton8.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton9
            // 
            this.poschkButton9.BackColor = Color.Transparent;
            this.poschkButton9.BaseColor = Color.White;
            this.poschkButton9.BottomHeight = 38;
            this.poschkButton9.Dock = DockStyle.Fill;
            this.poschkButton9.Location = new Point(115, 199);
            this.poschkButton9.Margin = new Padding(1);
            this.poschkButton9.MenuImage = null;
            this.poschkButton9.MenuImagePath = "";
            this.poschkButton9.MenuName = "";
            this.poschkButton9.MenuPrice = "";
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.Size = new Size(112, 97);
            this.poschkButton9.TabIndex = 43;
            this.poschkButton9.Text = "pMenuButton11";
            this.poschkButton9.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton10
            // 
            this.poschkButton10.BackColor = Color.Transparent;
            this.poschkButton10.BaseColor = Color.White;
            this.poschkButton10.BottomHeight = 38;
            this.poschkButton10.Dock = DockStyle.Fill;
            this.poschkButton10.Location = new Point(229, 199);
            this.poschkButton10.Margin = new Padding(1);
            this.poschkButton10.MenuImage = null;
            this.poschkButton10.MenuImagePath = "";
            this.poschkButton10.MenuName = "";
            this.poschkButton10.MenuPrice = "";
            this.poschkButton10.Name = "poschkButton10";
            this.poschkButton10.Size = new Size(112, 97);
            this.poschkButton10.TabIndex = 40;
            this.poschkButton10.Text = "pMenuButton8";
            this.poschkButton10.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton11
            // 
            this.poschkButton11.BackColor = Color.Transparent;
            this.poschkButton11.BaseColor = Color.White;
            this.poschkButton11.BottomHeight = 38;
            this.poschkButton11.Dock = DockStyle.Fill;
            this.poschkButton11.Location = new Point(343, 199);
            this.poschkButton11.Margin = new Padding(1);
            this.poschkButton11.MenuImage = null;
            this.poschkButton11.MenuImagePath = "";
            this.poschkButton11.MenuName = "";
            this.poschkButton11.MenuPrice = "";
            this.poschkButton11.Name = "poschkButton11";
            this.poschkButton11.Size = new Size(112, 97);
            this.poschkButton11.TabIndex = 42;
            this.poschkButton11.Text = "pMenuButton10";
            this.poschkButton11.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton12
            // 
            this.poschkButton12.BackColor = Color.Transparent;
            this.poschkButton12.BaseColor = Color.White;
            this.poschkButton12.BottomHeight = 38;
            this.poschkButton12.Dock = DockStyle.Fill;
            this.poschkButton12.Location = new Point(1, 298);
            this.poschkButton12.Margin = new Padding(1);
            this.poschkButton12.MenuImage = null;
            this.poschkButton12.MenuImagePath = "";
            this.poschkButton12.MenuName = "";
            this.poschkButton12.MenuPrice = "";
            this.poschkButton12.Name = "poschkButton12";
            this.poschkButton12.Size = new Size(112, 97);
            this.poschkButton12.TabIndex = 48;
            this.poschkButton12.Text = "pMenuButton16";
            this.poschkButton12.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton13
            // 
            this.poschkButton13.BackColor = Color.Transparent;
            this.poschkButton13.BaseColor = Color.White;
            this.poschkButton13.BottomHeight = 38;
            this.poschkButton13.Dock = DockStyle.Fill;
            this.poschkButton13.Location = new Point(115, 298);
            this.poschkButton13.Margin = new Padding(1);
            this.poschkButton13.MenuImage = null;
            this.poschkButton13.MenuImagePath = "";
            this.poschkButton13.MenuName = "";
            this.poschkButton13.MenuPrice = "";
            this.poschkButton13.Name = "poschkButton13";
            this.poschkButton13.Size = new Size(112, 97);
            this.poschkButton13.TabIndex = 47;
            this.poschkButton13.Text = "pMenuButton15";
            this.poschkButton13.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton14
            // 
            this.poschkButton14.BackColor = Color.Transparent;
            this.poschkButton14.BaseColor = Color.White;
            this.poschkButton14.BottomHeight = 38;
            this.poschkButton14.Dock = DockStyle.Fill;
            this.poschkButton14.Location = new Point(229, 298);
            this.poschkButton14.Margin = new Padding(1);
            this.poschkButton14.MenuImage = null;
            this.poschkButton14.MenuImagePath = "";
            this.poschkButton14.MenuName = "";
            this.poschkButton14.MenuPrice = "";
            this.poschkButton14.Name = "poschkButton14";
            this.poschkButton14.Size = new Size(112, 97);
            this.poschkButton14.TabIndex = 45;
            this.poschkButton14.Text = "pMenuButton13";
            this.poschkButton14.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton15
            // 
            this.poschkButton15.BackColor = Color.Transparent;
            this.poschkButton15.BaseColor = Color.White;
            this.poschkButton15.BottomHeight = 38;
            this.poschkButton15.Dock = DockStyle.Fill;
            this.poschkButton15.Location = new Point(343, 298);
            this.poschkButton15.Margin = new Padding(1);
            this.poschkButton15.MenuImage = null;
            this.poschkButton15.MenuImagePath = "";
            this.poschkButton15.MenuName = "";
            this.poschkButton15.MenuPrice = "";
            this.poschkButton15.Name = "poschkButton15";
            this.poschkButton15.Size = new Size(112, 97);
            this.poschkButton15.TabIndex = 46;
            this.poschkButton15.Text = "pMenuButton14";
            this.poschkButton15.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton16
            // 
            this.poschkButton16.BackColor = Color.Transparent;
            this.poschkButton16.BaseColor = Color.White;
            this.poschkButton16.BottomHeight = 38;
            this.poschkButton16.Dock = DockStyle.Fill;
            this.poschkButton16.Location = new Point(1, 397);
            this.poschkButton16.Margin = new Padding(1);
            this.poschkButton16.MenuImage = null;
            this.poschkButton16.MenuImagePath = "";
            this.poschkButton16.MenuName = "";
            this.poschkButton16.MenuPrice = "";
            this.poschkButton16.Name = "poschkButton16";
            this.poschkButton16.Size = new Size(112, 97);
            this.poschkButton16.TabIndex = 51;
            this.poschkButton16.Text = "pMenuButton19";
            this.poschkButton16.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton17
            // 
            this.poschkButton17.BackColor = Color.Transparent;
            this.poschkButton17.BaseColor = Color.White;
            this.poschkButton17.BottomHeight = 38;
            this.poschkButton17.Dock = DockStyle.Fill;
            this.poschkButton17.Location = new Point(115, 397);
            this.poschkButton17.Margin = new Padding(1);
            this.poschkButton17.MenuImage = null;
            this.poschkButton17.MenuImagePath = "";
            this.poschkButton17.MenuName = "";
            this.poschkButton17.MenuPrice = "";
            this.poschkButton17.Name = "poschkButton17";
            this.poschkButton17.Size = new Size(112, 97);
            this.poschkButton17.TabIndex = 50;
            this.poschkButton17.Text = "pMenuButton18";
            this.poschkButton17.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton18
            // 
            this.poschkButton18.BackColor = Color.Transparent;
            this.poschkButton18.BaseColor = Color.White;
            this.poschkButton18.BottomHeight = 38;
            this.poschkButton18.Dock = DockStyle.Fill;
            this.poschkButton18.Location = new Point(229, 397);
            this.poschkButton18.Margin = new Padding(1);
            this.poschkButton18.MenuImage = null;
            this.poschkButton18.MenuImagePath = "";
            this.poschkButton18.MenuName = "";
            this.poschkButton18.MenuPrice = "";
            this.poschkButton18.Name = "poschkButton18";
            this.poschkButton18.Size = new Size(112, 97);
            this.poschkButton18.TabIndex = 49;
            this.poschkButton18.Text = "pMenuButton17";
            this.poschkButton18.Click += new EventHandler(this.poschkButton_Click);
            // 
            // poschkButton19
            // 
            this.poschkButton19.BackColor = Color.Transparent;
            this.poschkButton19.BaseColor = Color.White;
            this.poschkButton19.BottomHeight = 38;
            this.poschkButton19.Dock = DockStyle.Fill;
            this.poschkButton19.Location = new Point(343, 397);
            this.poschkButton19.Margin = new Padding(1);
            this.poschkButton19.MenuImage = null;
            this.poschkButton19.MenuImagePath = "";
            this.poschkButton19.MenuName = "";
            this.poschkButton19.MenuPrice = "";
            this.poschkButton19.Name = "poschkButton19";
            this.poschkButton19.Size = new Size(112, 97);
            this.poschkButton19.TabIndex = 52;
            this.poschkButton19.Text = "pMenuButton20";
            this.poschkButton19.Click += new EventHandler(this.poschkButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup9);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup8);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup7);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup6);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup5);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup4);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup3);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup2);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup1);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup0);
            this.tableLayoutPanel1.Location = new Point(1, 57);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new Size(150, 590);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // rdoGroup9
            // 
            this.rdoGroup9.BackColor = Color.Transparent;
            this.rdoGroup9.BackgroundImage = ((Image)(resources.GetObject("rdoGroup9.BackgroundImage")));
            this.rdoGroup9.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup9.CheckedForeColor = Color.White;
            this.rdoGroup9.CheckedImage = ((Image)(resources.GetObject("rdoGroup9.CheckedImage")));
            this.rdoGroup9.Dock = DockStyle.Top;
            this.rdoGroup9.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup9.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup9.LanguageID = "";
            this.rdoGroup9.Location = new Point(0, 531);
            this.rdoGroup9.Margin = new Padding(0);
            this.rdoGroup9.Name = "rdoGroup9";
            this.rdoGroup9.Size = new Size(150, 59);
            this.rdoGroup9.TabIndex = 9;
            this.rdoGroup9.TabStop = true;
            this.rdoGroup9.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup9.UseVisualStyleBackColor = true;
            this.rdoGroup9.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup8
            // 
            this.rdoGroup8.BackColor = Color.Transparent;
            this.rdoGroup8.BackgroundImage = ((Image)(resources.GetObject("rdoGroup8.BackgroundImage")));
            this.rdoGroup8.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup8.CheckedForeColor = Color.White;
            this.rdoGroup8.CheckedImage = ((Image)(resources.GetObject("rdoGroup8.CheckedImage")));
            this.rdoGroup8.Dock = DockStyle.Top;
            this.rdoGroup8.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup8.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup8.LanguageID = "";
            this.rdoGroup8.Location = new Point(0, 472);
            this.rdoGroup8.Margin = new Padding(0);
            this.rdoGroup8.Name = "rdoGroup8";
            this.rdoGroup8.Size = new Size(150, 59);
            this.rdoGroup8.TabIndex = 8;
            this.rdoGroup8.TabStop = true;
            this.rdoGroup8.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup8.UseVisualStyleBackColor = true;
            this.rdoGroup8.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup7
            // 
            this.rdoGroup7.BackColor = Color.Transparent;
            this.rdoGroup7.BackgroundImage = ((Image)(resources.GetObject("rdoGroup7.BackgroundImage")));
            this.rdoGroup7.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup7.CheckedForeColor = Color.White;
            this.rdoGroup7.CheckedImage = ((Image)(resources.GetObject("rdoGroup7.CheckedImage")));
            this.rdoGroup7.Dock = DockStyle.Top;
            this.rdoGroup7.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup7.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup7.LanguageID = "";
            this.rdoGroup7.Location = new Point(0, 413);
            this.rdoGroup7.Margin = new Padding(0);
            this.rdoGroup7.Name = "rdoGroup7";
            this.rdoGroup7.Size = new Size(150, 59);
            this.rdoGroup7.TabIndex = 7;
            this.rdoGroup7.TabStop = true;
            this.rdoGroup7.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup7.UseVisualStyleBackColor = true;
            this.rdoGroup7.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup6
            // 
            this.rdoGroup6.BackColor = Color.Transparent;
            this.rdoGroup6.BackgroundImage = ((Image)(resources.GetObject("rdoGroup6.BackgroundImage")));
            this.rdoGroup6.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup6.CheckedForeColor = Color.White;
            this.rdoGroup6.CheckedImage = ((Image)(resources.GetObject("rdoGroup6.CheckedImage")));
            this.rdoGroup6.Dock = DockStyle.Top;
            this.rdoGroup6.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup6.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup6.LanguageID = "";
            this.rdoGroup6.Location = new Point(0, 354);
            this.rdoGroup6.Margin = new Padding(0);
            this.rdoGroup6.Name = "rdoGroup6";
            this.rdoGroup6.Size = new Size(150, 59);
            this.rdoGroup6.TabIndex = 6;
            this.rdoGroup6.TabStop = true;
            this.rdoGroup6.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup6.UseVisualStyleBackColor = true;
            this.rdoGroup6.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup5
            // 
            this.rdoGroup5.BackColor = Color.Transparent;
            this.rdoGroup5.BackgroundImage = ((Image)(resources.GetObject("rdoGroup5.BackgroundImage")));
            this.rdoGroup5.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup5.CheckedForeColor = Color.White;
            this.rdoGroup5.CheckedImage = ((Image)(resources.GetObject("rdoGroup5.CheckedImage")));
            this.rdoGroup5.Dock = DockStyle.Top;
            this.rdoGroup5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup5.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup5.LanguageID = "";
            this.rdoGroup5.Location = new Point(0, 295);
            this.rdoGroup5.Margin = new Padding(0);
            this.rdoGroup5.Name = "rdoGroup5";
            this.rdoGroup5.Size = new Size(150, 59);
            this.rdoGroup5.TabIndex = 5;
            this.rdoGroup5.TabStop = true;
            this.rdoGroup5.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup5.UseVisualStyleBackColor = true;
            this.rdoGroup5.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup4
            // 
            this.rdoGroup4.BackColor = Color.Transparent;
            this.rdoGroup4.BackgroundImage = ((Image)(resources.GetObject("rdoGroup4.BackgroundImage")));
            this.rdoGroup4.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup4.CheckedForeColor = Color.White;
            this.rdoGroup4.CheckedImage = ((Image)(resources.GetObject("rdoGroup4.CheckedImage")));
            this.rdoGroup4.Dock = DockStyle.Top;
            this.rdoGroup4.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup4.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup4.LanguageID = "";
            this.rdoGroup4.Location = new Point(0, 236);
            this.rdoGroup4.Margin = new Padding(0);
            this.rdoGroup4.Name = "rdoGroup4";
            this.rdoGroup4.Size = new Size(150, 59);
            this.rdoGroup4.TabIndex = 4;
            this.rdoGroup4.TabStop = true;
            this.rdoGroup4.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup4.UseVisualStyleBackColor = true;
            this.rdoGroup4.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup3
            // 
            this.rdoGroup3.BackColor = Color.Transparent;
            this.rdoGroup3.BackgroundImage = ((Image)(resources.GetObject("rdoGroup3.BackgroundImage")));
            this.rdoGroup3.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup3.CheckedForeColor = Color.White;
            this.rdoGroup3.CheckedImage = ((Image)(resources.GetObject("rdoGroup3.CheckedImage")));
            this.rdoGroup3.Dock = DockStyle.Top;
            this.rdoGroup3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup3.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup3.LanguageID = "";
            this.rdoGroup3.Location = new Point(0, 177);
            this.rdoGroup3.Margin = new Padding(0);
            this.rdoGroup3.Name = "rdoGroup3";
            this.rdoGroup3.Size = new Size(150, 59);
            this.rdoGroup3.TabIndex = 3;
            this.rdoGroup3.TabStop = true;
            this.rdoGroup3.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup3.UseVisualStyleBackColor = true;
            this.rdoGroup3.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup2
            // 
            this.rdoGroup2.BackColor = Color.Transparent;
            this.rdoGroup2.BackgroundImage = ((Image)(resources.GetObject("rdoGroup2.BackgroundImage")));
            this.rdoGroup2.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup2.CheckedForeColor = Color.White;
            this.rdoGroup2.CheckedImage = ((Image)(resources.GetObject("rdoGroup2.CheckedImage")));
            this.rdoGroup2.Dock = DockStyle.Top;
            this.rdoGroup2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup2.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup2.LanguageID = "";
            this.rdoGroup2.Location = new Point(0, 118);
            this.rdoGroup2.Margin = new Padding(0);
            this.rdoGroup2.Name = "rdoGroup2";
            this.rdoGroup2.Size = new Size(150, 59);
            this.rdoGroup2.TabIndex = 2;
            this.rdoGroup2.TabStop = true;
            this.rdoGroup2.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup2.UseVisualStyleBackColor = true;
            this.rdoGroup2.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup1
            // 
            this.rdoGroup1.BackColor = Color.Transparent;
            this.rdoGroup1.BackgroundImage = ((Image)(resources.GetObject("rdoGroup1.BackgroundImage")));
            this.rdoGroup1.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup1.CheckedForeColor = Color.White;
            this.rdoGroup1.CheckedImage = ((Image)(resources.GetObject("rdoGroup1.CheckedImage")));
            this.rdoGroup1.Dock = DockStyle.Top;
            this.rdoGroup1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup1.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup1.LanguageID = "";
            this.rdoGroup1.Location = new Point(0, 59);
            this.rdoGroup1.Margin = new Padding(0);
            this.rdoGroup1.Name = "rdoGroup1";
            this.rdoGroup1.Size = new Size(150, 59);
            this.rdoGroup1.TabIndex = 1;
            this.rdoGroup1.TabStop = true;
            this.rdoGroup1.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup1.UseVisualStyleBackColor = true;
            this.rdoGroup1.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // rdoGroup0
            // 
            this.rdoGroup0.BackColor = Color.Transparent;
            this.rdoGroup0.BackgroundImage = ((Image)(resources.GetObject("rdoGroup0.BackgroundImage")));
            this.rdoGroup0.BackgroundImageLayout = ImageLayout.None;
            this.rdoGroup0.CheckedForeColor = Color.White;
            this.rdoGroup0.CheckedImage = ((Image)(resources.GetObject("rdoGroup0.CheckedImage")));
            this.rdoGroup0.Dock = DockStyle.Top;
            this.rdoGroup0.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup0.ForeColor = Color.FromArgb(73, 73, 73);
            this.rdoGroup0.LanguageID = "";
            this.rdoGroup0.Location = new Point(0, 0);
            this.rdoGroup0.Margin = new Padding(0);
            this.rdoGroup0.Name = "rdoGroup0";
            this.rdoGroup0.Size = new Size(150, 59);
            this.rdoGroup0.TabIndex = 0;
            this.rdoGroup0.TabStop = true;
            this.rdoGroup0.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoGroup0.UseVisualStyleBackColor = true;
            this.rdoGroup0.Click += new EventHandler(this.rdoGroup_Click);
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.BackColor = Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.btnPrevAddType);
            this.pbRoundControlPanel1.Controls.Add(this.tbPanel_AddTYPE);
            this.pbRoundControlPanel1.Controls.Add(this.btnNextAddType);
            this.pbRoundControlPanel1.Controls.Add(this.posPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.pbLineTextPanel2);
            this.pbRoundControlPanel1.Controls.Add(this.pbLineTextPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.btnUp);
            this.pbRoundControlPanel1.Controls.Add(this.btnDown);
            this.pbRoundControlPanel1.Controls.Add(this.grdSelectedEntityList);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemPrev);
            this.pbRoundControlPanel1.Controls.Add(this.tbPanel_modItem);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpPrev);
            this.pbRoundControlPanel1.Controls.Add(this.tableLayoutPanel1);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new Size(1010, 707);
            this.pbRoundControlPanel1.TabIndex = 129;
            // 
            // btnPrevAddType
            // 
            this.btnPrevAddType.BackColor = Color.Transparent;
            this.btnPrevAddType.BackgroundImage = ((Image)(resources.GetObject("btnPrevAddType.BackgroundImage")));
            this.btnPrevAddType.DisableForeColor = Color.DimGray;
            this.btnPrevAddType.DisableImage = null;
            this.btnPrevAddType.Enabled = false;
            this.btnPrevAddType.LanguageID = "";
            this.btnPrevAddType.Location = new Point(619, 48);
            this.btnPrevAddType.MouseDownForeColor = Color.White;
            this.btnPrevAddType.MouseDownImage = null;
            this.btnPrevAddType.Name = "btnPrevAddType";
            this.btnPrevAddType.Size = new Size(87, 52);
            this.btnPrevAddType.TabIndex = 221;
            this.btnPrevAddType.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPrevAddType.Click += new EventHandler(this.btnPrevAddType_Click);
            // 
            // tbPanel_AddTYPE
            // 
            this.tbPanel_AddTYPE.BackColor = Color.White;
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE7);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE6);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE5);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE4);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE3);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE2);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE1);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE0);
            this.tbPanel_AddTYPE.Location = new Point(619, 98);
            this.tbPanel_AddTYPE.Name = "tbPanel_AddTYPE";
            this.tbPanel_AddTYPE.Size = new Size(87, 547);
            this.tbPanel_AddTYPE.TabIndex = 222;
            // 
            // btnADDTYPE7
            // 
            this.btnADDTYPE7.BackColor = Color.Transparent;
            this.btnADDTYPE7.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE7.BackgroundImage")));
            this.btnADDTYPE7.DisableForeColor = Color.DimGray;
            this.btnADDTYPE7.DisableImage = null;
            this.btnADDTYPE7.LanguageID = "";
            this.btnADDTYPE7.Location = new Point(0, 478);
            this.btnADDTYPE7.MouseDownForeColor = Color.White;
            this.btnADDTYPE7.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE7.MouseDownImage")));
            this.btnADDTYPE7.Name = "btnADDTYPE7";
            this.btnADDTYPE7.Size = new Size(87, 69);
            this.btnADDTYPE7.TabIndex = 14;
            this.btnADDTYPE7.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE7.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE6
            // 
            this.btnADDTYPE6.BackColor = Color.Transparent;
            this.btnADDTYPE6.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE6.BackgroundImage")));
            this.btnADDTYPE6.DisableForeColor = Color.DimGray;
            this.btnADDTYPE6.DisableImage = null;
            this.btnADDTYPE6.LanguageID = "";
            this.btnADDTYPE6.Location = new Point(0, 410);
            this.btnADDTYPE6.MouseDownForeColor = Color.White;
            this.btnADDTYPE6.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE6.MouseDownImage")));
            this.btnADDTYPE6.Name = "btnADDTYPE6";
            this.btnADDTYPE6.Size = new Size(87, 69);
            this.btnADDTYPE6.TabIndex = 13;
            this.btnADDTYPE6.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE6.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE5
            // 
            this.btnADDTYPE5.BackColor = Color.Transparent;
            this.btnADDTYPE5.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE5.BackgroundImage")));
            this.btnADDTYPE5.DisableForeColor = Color.DimGray;
            this.btnADDTYPE5.DisableImage = null;
            this.btnADDTYPE5.LanguageID = "";
            this.btnADDTYPE5.Location = new Point(0, 342);
            this.btnADDTYPE5.MouseDownForeColor = Color.White;
            this.btnADDTYPE5.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE5.MouseDownImage")));
            this.btnADDTYPE5.Name = "btnADDTYPE5";
            this.btnADDTYPE5.Size = new Size(87, 69);
            this.btnADDTYPE5.TabIndex = 12;
            this.btnADDTYPE5.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE5.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE4
            // 
            this.btnADDTYPE4.BackColor = Color.Transparent;
            this.btnADDTYPE4.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE4.BackgroundImage")));
            this.btnADDTYPE4.DisableForeColor = Color.DimGray;
            this.btnADDTYPE4.DisableImage = null;
            this.btnADDTYPE4.LanguageID = "";
            this.btnADDTYPE4.Location = new Point(0, 274);
            this.btnADDTYPE4.MouseDownForeColor = Color.White;
            this.btnADDTYPE4.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE4.MouseDownImage")));
            this.btnADDTYPE4.Name = "btnADDTYPE4";
            this.btnADDTYPE4.Size = new Size(87, 69);
            this.btnADDTYPE4.TabIndex = 11;
            this.btnADDTYPE4.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE4.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE3
            // 
            this.btnADDTYPE3.BackColor = Color.Transparent;
            this.btnADDTYPE3.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE3.BackgroundImage")));
            this.btnADDTYPE3.DisableForeColor = Color.DimGray;
            this.btnADDTYPE3.DisableImage = null;
            this.btnADDTYPE3.LanguageID = "";
            this.btnADDTYPE3.Location = new Point(0, 206);
            this.btnADDTYPE3.MouseDownForeColor = Color.White;
            this.btnADDTYPE3.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE3.MouseDownImage")));
            this.btnADDTYPE3.Name = "btnADDTYPE3";
            this.btnADDTYPE3.Size = new Size(87, 69);
            this.btnADDTYPE3.TabIndex = 10;
            this.btnADDTYPE3.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE3.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE2
            // 
            this.btnADDTYPE2.BackColor = Color.Transparent;
            this.btnADDTYPE2.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE2.BackgroundImage")));
            this.btnADDTYPE2.DisableForeColor = Color.DimGray;
            this.btnADDTYPE2.DisableImage = null;
            this.btnADDTYPE2.LanguageID = "";
            this.btnADDTYPE2.Location = new Point(0, 138);
            this.btnADDTYPE2.MouseDownForeColor = Color.White;
            this.btnADDTYPE2.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE2.MouseDownImage")));
            this.btnADDTYPE2.Name = "btnADDTYPE2";
            this.btnADDTYPE2.Size = new Size(87, 69);
            this.btnADDTYPE2.TabIndex = 9;
            this.btnADDTYPE2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE2.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE1
            // 
            this.btnADDTYPE1.BackColor = Color.Transparent;
            this.btnADDTYPE1.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE1.BackgroundImage")));
            this.btnADDTYPE1.DisableForeColor = Color.DimGray;
            this.btnADDTYPE1.DisableImage = null;
            this.btnADDTYPE1.LanguageID = "";
            this.btnADDTYPE1.Location = new Point(0, 70);
            this.btnADDTYPE1.MouseDownForeColor = Color.White;
            this.btnADDTYPE1.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE1.MouseDownImage")));
            this.btnADDTYPE1.Name = "btnADDTYPE1";
            this.btnADDTYPE1.Size = new Size(87, 69);
            this.btnADDTYPE1.TabIndex = 6;
            this.btnADDTYPE1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE1.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnADDTYPE0
            // 
            this.btnADDTYPE0.BackColor = Color.Transparent;
            this.btnADDTYPE0.BackgroundImage = ((Image)(resources.GetObject("btnADDTYPE0.BackgroundImage")));
            this.btnADDTYPE0.DisableForeColor = Color.DimGray;
            this.btnADDTYPE0.DisableImage = null;
            this.btnADDTYPE0.LanguageID = "";
            this.btnADDTYPE0.Location = new Point(0, 2);
            this.btnADDTYPE0.MouseDownForeColor = Color.White;
            this.btnADDTYPE0.MouseDownImage = ((Image)(resources.GetObject("btnADDTYPE0.MouseDownImage")));
            this.btnADDTYPE0.Name = "btnADDTYPE0";
            this.btnADDTYPE0.Size = new Size(87, 69);
            this.btnADDTYPE0.TabIndex = 8;
            this.btnADDTYPE0.TextAlign = ContentAlignment.MiddleCenter;
            this.btnADDTYPE0.Click += new EventHandler(this.btnADDTYPE_Click);
            // 
            // btnNextAddType
            // 
            this.btnNextAddType.BackColor = Color.Transparent;
            this.btnNextAddType.BackgroundImage = ((Image)(resources.GetObject("btnNextAddType.BackgroundImage")));
            this.btnNextAddType.DisableForeColor = Color.DimGray;
            this.btnNextAddType.DisableImage = null;
            this.btnNextAddType.Enabled = false;
            this.btnNextAddType.LanguageID = "";
            this.btnNextAddType.Location = new Point(619, 644);
            this.btnNextAddType.MouseDownForeColor = Color.White;
            this.btnNextAddType.MouseDownImage = null;
            this.btnNextAddType.Name = "btnNextAddType";
            this.btnNextAddType.Size = new Size(87, 51);
            this.btnNextAddType.TabIndex = 223;
            this.btnNextAddType.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNextAddType.Click += new EventHandler(this.btnNextAddType_Click);
            // 
            // posPanel1
            // 
            this.posPanel1.BackColor = Color.White;
            this.posPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel1.Controls.Add(this.btnCustomerModifier);
            this.posPanel1.Controls.Add(this.btnDeleteModifier);
            this.posPanel1.Controls.Add(this.btnDeleteAll);
            this.posPanel1.Controls.Add(this.btnFinish);
            this.posPanel1.Controls.Add(this.btnPricingChage);
            this.posPanel1.Controls.Add(this.chkDoubleSelection);
            this.posPanel1.Location = new Point(710, 507);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new Size(297, 194);
            this.posPanel1.TabIndex = 220;
            // 
            // btnCustomerModifier
            // 
            this.btnCustomerModifier.BackColor = Color.Transparent;
            this.btnCustomerModifier.BackgroundImage = OrderResource.graybuttonimage;
            this.btnCustomerModifier.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCustomerModifier.DisableForeColor = Color.White;
            this.btnCustomerModifier.DisableImage = OrderResource.graybuttonimage;
            this.btnCustomerModifier.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomerModifier.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnCustomerModifier.LanguageID = "";
            this.btnCustomerModifier.Location = new Point(3, 66);
            this.btnCustomerModifier.MouseDownForeColor = Color.White;
            this.btnCustomerModifier.MouseDownImage = OrderResource.graybuttonimage;
            this.btnCustomerModifier.Name = "btnCustomerModifier";
            this.btnCustomerModifier.Size = new Size(141, 58);
            this.btnCustomerModifier.TabIndex = 223;
            this.btnCustomerModifier.Text = "Cust. Input";
            this.btnCustomerModifier.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCustomerModifier.Click += new EventHandler(this.btnCustomerModifier_Click);
            // 
            // btnDeleteModifier
            // 
            this.btnDeleteModifier.BackColor = Color.Transparent;
            this.btnDeleteModifier.BackgroundImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDeleteModifier.DisableForeColor = Color.White;
            this.btnDeleteModifier.DisableImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteModifier.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnDeleteModifier.LanguageID = "";
            this.btnDeleteModifier.Location = new Point(151, 66);
            this.btnDeleteModifier.MouseDownForeColor = Color.White;
            this.btnDeleteModifier.MouseDownImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.Name = "btnDeleteModifier";
            this.btnDeleteModifier.Size = new Size(140, 58);
            this.btnDeleteModifier.TabIndex = 222;
            this.btnDeleteModifier.Text = "Delete Modifier";
            this.btnDeleteModifier.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDeleteModifier.Click += new EventHandler(this.btnDeleteModifier_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = Color.Transparent;
            this.btnDeleteAll.BackgroundImage = OrderResource.graybuttonimage;
            this.btnDeleteAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDeleteAll.DisableForeColor = Color.White;
            this.btnDeleteAll.DisableImage = OrderResource.graybuttonimage;
            this.btnDeleteAll.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteAll.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnDeleteAll.LanguageID = "";
            this.btnDeleteAll.Location = new Point(3, 130);
            this.btnDeleteAll.MouseDownForeColor = Color.White;
            this.btnDeleteAll.MouseDownImage = OrderResource.graybuttonimage;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new Size(141, 58);
            this.btnDeleteAll.TabIndex = 221;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDeleteAll.Click += new EventHandler(this.btnDeleteAll_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = Color.Transparent;
            this.btnFinish.BackgroundImage = OrderResource.graybuttonimage;
            this.btnFinish.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = Color.White;
            this.btnFinish.DisableImage = OrderResource.graybuttonimage;
            this.btnFinish.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnFinish.LanguageID = "";
            this.btnFinish.Location = new Point(151, 130);
            this.btnFinish.MouseDownForeColor = Color.White;
            this.btnFinish.MouseDownImage = OrderResource.graybuttonimage;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(140, 58);
            this.btnFinish.TabIndex = 220;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // btnPricingChage
            // 
            this.btnPricingChage.BackColor = Color.Transparent;
            this.btnPricingChage.BackgroundImage = OrderResource.graybuttonimage;
            this.btnPricingChage.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPricingChage.DisableForeColor = Color.DimGray;
            this.btnPricingChage.DisableImage = OrderResource.graybuttonimage;
            this.btnPricingChage.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPricingChage.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnPricingChage.LanguageID = "";
            this.btnPricingChage.Location = new Point(150, 3);
            this.btnPricingChage.MouseDownForeColor = Color.White;
            this.btnPricingChage.MouseDownImage = OrderResource.graybuttonimage;
            this.btnPricingChage.Name = "btnPricingChage";
            this.btnPricingChage.Size = new Size(141, 58);
            this.btnPricingChage.TabIndex = 219;
            this.btnPricingChage.Text = "Pricing Change";
            this.btnPricingChage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPricingChage.Click += new EventHandler(this.btnPricingChage_Click);
            // 
            // chkDoubleSelection
            // 
            this.chkDoubleSelection.BackColor = Color.Transparent;
            this.chkDoubleSelection.BackgroundImage = OrderResource.graybuttonimage;
            this.chkDoubleSelection.BackgroundImageLayout = ImageLayout.Stretch;
            this.chkDoubleSelection.Checked = false;
            this.chkDoubleSelection.CheckedBaseColor = Color.RoyalBlue;
            this.chkDoubleSelection.CheckedForeColor = Color.White;
            this.chkDoubleSelection.CheckedImage = OrderResource.graybuttonimage;
            this.chkDoubleSelection.CheckState = CheckState.Unchecked;
            this.chkDoubleSelection.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDoubleSelection.ForeColor = Color.FromArgb(83, 83, 83);
            this.chkDoubleSelection.LanguageID = "";
            this.chkDoubleSelection.Location = new Point(3, 3);
            this.chkDoubleSelection.Name = "chkDoubleSelection";
            this.chkDoubleSelection.Size = new Size(141, 58);
            this.chkDoubleSelection.TabIndex = 219;
            this.chkDoubleSelection.TagEx = null;
            this.chkDoubleSelection.Text = "Double Selection";
            this.chkDoubleSelection.TextAlign = ContentAlignment.MiddleCenter;
            this.chkDoubleSelection.Visible = false;
            // 
            // pbLineTextPanel2
            // 
            this.pbLineTextPanel2.BackColor = Color.WhiteSmoke;
            this.pbLineTextPanel2.BaseColor = Color.White;
            this.pbLineTextPanel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pbLineTextPanel2.ForeColor = Color.FromArgb(123, 123, 123);
            this.pbLineTextPanel2.LineColor = Color.LightGray;
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new Point(619, 9);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 8;
            this.pbLineTextPanel2.Size = new Size(87, 35);
            this.pbLineTextPanel2.TabIndex = 127;
            this.pbLineTextPanel2.Text = "Add Type";
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(859, 459);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(146, 45);
            this.btnUp.TabIndex = 213;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(711, 459);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(146, 45);
            this.btnDown.TabIndex = 212;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnmoditemNext
            // 
            this.btnmoditemNext.BackColor = Color.Transparent;
            this.btnmoditemNext.BackgroundImage = ((Image)(resources.GetObject("btnmoditemNext.BackgroundImage")));
            this.btnmoditemNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnmoditemNext.DisableForeColor = Color.DimGray;
            this.btnmoditemNext.DisableImage = null;
            this.btnmoditemNext.LanguageID = "";
            this.btnmoditemNext.Location = new Point(390, 651);
            this.btnmoditemNext.Margin = new Padding(0);
            this.btnmoditemNext.MouseDownForeColor = Color.White;
            this.btnmoditemNext.MouseDownImage = ((Image)(resources.GetObject("btnmoditemNext.MouseDownImage")));
            this.btnmoditemNext.Name = "btnmoditemNext";
            this.btnmoditemNext.Size = new Size(226, 45);
            this.btnmoditemNext.TabIndex = 17;
            this.btnmoditemNext.TextAlign = ContentAlignment.MiddleCenter;
            this.btnmoditemNext.Click += new EventHandler(this.btnmoditemNext_Click);
            // 
            // btnmoditemPrev
            // 
            this.btnmoditemPrev.BackColor = Color.Transparent;
            this.btnmoditemPrev.BackgroundImage = ((Image)(resources.GetObject("btnmoditemPrev.BackgroundImage")));
            this.btnmoditemPrev.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnmoditemPrev.DisableForeColor = Color.DimGray;
            this.btnmoditemPrev.DisableImage = null;
            this.btnmoditemPrev.LanguageID = "";
            this.btnmoditemPrev.Location = new Point(159, 651);
            this.btnmoditemPrev.Margin = new Padding(0);
            this.btnmoditemPrev.MouseDownForeColor = Color.White;
            this.btnmoditemPrev.MouseDownImage = ((Image)(resources.GetObject("btnmoditemPrev.MouseDownImage")));
            this.btnmoditemPrev.Name = "btnmoditemPrev";
            this.btnmoditemPrev.Size = new Size(226, 45);
            this.btnmoditemPrev.TabIndex = 16;
            this.btnmoditemPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.btnmoditemPrev.Click += new EventHandler(this.btnmoditemPrev_Click);
            // 
            // btnModGrpNext
            // 
            this.btnModGrpNext.BackColor = Color.Transparent;
            this.btnModGrpNext.BackgroundImage = ((Image)(resources.GetObject("btnModGrpNext.BackgroundImage")));
            this.btnModGrpNext.BackgroundImageLayout = ImageLayout.None;
            this.btnModGrpNext.DisableForeColor = Color.DimGray;
            this.btnModGrpNext.DisableImage = null;
            this.btnModGrpNext.Enabled = false;
            this.btnModGrpNext.LanguageID = "";
            this.btnModGrpNext.Location = new Point(1, 647);
            this.btnModGrpNext.MouseDownForeColor = Color.White;
            this.btnModGrpNext.MouseDownImage = ((Image)(resources.GetObject("btnModGrpNext.MouseDownImage")));
            this.btnModGrpNext.Name = "btnModGrpNext";
            this.btnModGrpNext.Size = new Size(150, 59);
            this.btnModGrpNext.TabIndex = 2;
            this.btnModGrpNext.TextAlign = ContentAlignment.MiddleCenter;
            this.btnModGrpNext.Click += new EventHandler(this.btnModGrpNext_Click);
            // 
            // btnModGrpPrev
            // 
            this.btnModGrpPrev.BackColor = Color.Transparent;
            this.btnModGrpPrev.BackgroundImage = ((Image)(resources.GetObject("btnModGrpPrev.BackgroundImage")));
            this.btnModGrpPrev.BackgroundImageLayout = ImageLayout.None;
            this.btnModGrpPrev.DisableForeColor = Color.DimGray;
            this.btnModGrpPrev.DisableImage = null;
            this.btnModGrpPrev.Enabled = false;
            this.btnModGrpPrev.LanguageID = "";
            this.btnModGrpPrev.Location = new Point(1, 1);
            this.btnModGrpPrev.MouseDownForeColor = Color.White;
            this.btnModGrpPrev.MouseDownImage = ((Image)(resources.GetObject("btnModGrpPrev.MouseDownImage")));
            this.btnModGrpPrev.Name = "btnModGrpPrev";
            this.btnModGrpPrev.Size = new Size(150, 56);
            this.btnModGrpPrev.TabIndex = 0;
            this.btnModGrpPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.btnModGrpPrev.Click += new EventHandler(this.btnModGrpPrev_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(960, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(59, 42);
            this.btnClose.TabIndex = 128;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblLine.Image = ((Image)(resources.GetObject("lblLine.Image")));
            this.lblLine.Location = new Point(957, 15);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 440;
            this.lblLine.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(294, 29);
            this.label1.TabIndex = 443;
            this.label1.Tag = "1570";
            this.label1.Text = "Modifier Item Selection";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Controls.Add(this.lblMenuName);
            this.posPanel10.Location = new Point(447, 9);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Size = new Size(439, 37);
            this.posPanel10.TabIndex = 444;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel15.Dock = DockStyle.Right;
            this.posPanel15.Location = new Point(426, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Size = new Size(13, 37);
            this.posPanel15.TabIndex = 207;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel14.Dock = DockStyle.Left;
            this.posPanel14.Location = new Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Size = new Size(13, 37);
            this.posPanel14.TabIndex = 206;
            // 
            // lblMenuName
            // 
            this.lblMenuName.AutoEllipsis = true;
            this.lblMenuName.BackColor = Color.Transparent;
            this.lblMenuName.Font = new Font("Tahoma", 15F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.ForeColor = Color.Red;
            this.lblMenuName.Location = new Point(21, 5);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new Size(399, 26);
            this.lblMenuName.TabIndex = 120;
            this.lblMenuName.Text = "Rock Shirimpas";
            this.lblMenuName.TextAlign = ContentAlignment.TopCenter;
            // 
            // F_ORD_MODI_USER2_N
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_ORD_MODI_USER2_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_ORD_MODI_USER2_N_Load);
            this.Shown += new EventHandler(this.F_ORD_MODI_USER2_N_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectedEntityList)).EndInit();
            this.tbPanel_modItem.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.tbPanel_AddTYPE.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PMenuButton poschkButton23;
        private PBLineTextPanel pbLineTextPanel1;
        /// <summary>
        /// The list view of m_dtGridSource. Its row 0 is a header, so data rows start at 1.
        /// </summary>
        private POSGrid grdSelectedEntityList;
        private PMenuButton poschkButton22;
        private PMenuButton poschkButton20;
        private PBBImgButton btnmoditemNext;
        private PMenuButton poschkButton21;
        /// <summary>
        /// Holds the 24 entity slots. DrawModifierEntity finds them by name, so renaming or
        /// removing one breaks the page drawing.
        /// </summary>
        private POSTableLayoutPanel tbPanel_modItem;
        private PMenuButton poschkButton0;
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
        private PBBImgButton btnModGrpNext;
        private PBBImgButton btnmoditemPrev;
        private PBBImgButton btnModGrpPrev;
        private PBImgRadioButton rdoGroup9;
        private PBImgRadioButton rdoGroup8;
        /// <summary>
        /// Holds the ten group buttons found by name in DrawModifierGroup, InitModGrpBtnBackColor
        /// and ClickGroupButton.
        /// </summary>
        private POSPanel tableLayoutPanel1;
        private PBImgRadioButton rdoGroup7;
        private PBImgRadioButton rdoGroup6;
        private PBImgRadioButton rdoGroup5;
        private PBImgRadioButton rdoGroup4;
        private PBImgRadioButton rdoGroup3;
        private PBImgRadioButton rdoGroup2;
        private PBImgRadioButton rdoGroup1;
        private PBImgRadioButton rdoGroup0;
        private PBIconButton btnClose;
        private PBRoundControlPanel pbRoundControlPanel1;
        private PBLineTextPanel pbLineTextPanel2;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;
        protected POSLabel lblLine;
        private POSLabel label1;
        private POSPanel posPanel10;
        private POSPanel posPanel15;
        private POSPanel posPanel14;
        private POSLabel lblMenuName;
        private POSPanel posPanel1;
        private PBBImgButton btnCustomerModifier;
        private PBBImgButton btnDeleteModifier;
        private PBBImgButton btnDeleteAll;
        private PBBImgButton btnFinish;
        private PBBImgButton btnPricingChage;
        private PBImgCheckedButton chkDoubleSelection;
        private PBBImgButton btnPrevAddType;
        /// <summary>
        /// Holds the eight add-type slots. Its Tag stores the code of the entity whose add types
        /// are drawn, which the add-type pagers read back.
        /// </summary>
        private POSPanel tbPanel_AddTYPE;
        private PBBImgButton btnADDTYPE7;
        private PBBImgButton btnADDTYPE6;
        private PBBImgButton btnADDTYPE5;
        private PBBImgButton btnADDTYPE4;
        private PBBImgButton btnADDTYPE3;
        private PBBImgButton btnADDTYPE2;
        private PBBImgButton btnADDTYPE1;
        private PBBImgButton btnADDTYPE0;
        private PBBImgButton btnNextAddType;
    }
}
