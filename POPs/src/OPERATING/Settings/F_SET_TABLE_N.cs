/*
 * Runs a table layout editor: a design surface inside pnlTable holds the tables as PTable
 * controls. Selecting a table fills the edit panel, and clicking empty surface places either a new
 * table or the archived table checked in the side list at the click point. Loaded rows sit in
 * dsData and are read by table index, while tables selected on the surface are gathered in
 * TableEdits. When IsViewByPOS is on, the POS chosen for each table are kept by table code in
 * TableRecords. A table number that clashes is rejected when its box loses focus, and the next
 * selection change then clicks back onto the table being edited.
 */
using ZENMETOR.Util;
using POPs.OPERATING;
using POPs.UTIL;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using POPs.OPERATING.Settings.UserControls;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.ETC;
using System.Runtime.InteropServices;
using TableInfo = ZENMETOR.Util.TableInfo;
using PTable = ZENMETOR.Util.PTable;
using DorteRel.Repositories;
using static POPs.OPERATING.Settings.UserControls.SelectPOSMachine;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_N : POSForm
    {
        /// <summary>
        /// Hosts the table canvas. InitDesignSurface builds it on load, and the selection handler,
        /// the number check and the archive restore all read it, so none of them may run before it
        /// exists.
        /// </summary>
        private DesignSurface designSurface;
        private IDesignerHost idesignRootComponent;
        private Control designRootComponent;
        /// <summary>
        /// Read by table index: 1 holds table rows (TAB_CODE, TableNo, NAME), 2 and 3 give the
        /// table and text colours in their first row, and 4 holds archived tables (TAB_CODE, NAME,
        /// PICTURE).
        /// </summary>
        private DataSet dsData = new DataSet();
        /// <summary>
        /// Key is a table code and value the POS ids chosen for that table. An entry is replaced
        /// whole when the drop-down closes, and it seeds the selector the next time that table is
        /// selected.
        /// </summary>
        private Dictionary<string, List<string>> TableRecords { get; set; } = new Dictionary<string, List<string>>();
        /// <summary>
        /// Each PTable selected on the surface is added once. The number check compares against
        /// these live controls because their TableNo can differ from the loaded rows.
        /// </summary>
        private List<PTable> TableEdits = new List<PTable>();
        private int currentPage = 0;
        private int currentTableGroupPage = 0;
        /// <summary>
        /// Win32 mouse_event flags for left button press and release; two press/release pairs make
        /// the double click replayed in selectionService_SelectionChanged.
        /// </summary>
        private const uint MOUSEEVENTF_LEFTDOWN = 0x02;
        private const uint MOUSEEVENTF_LEFTUP = 0x04;
        /// <summary>
        /// Guards TxtTableNo_LostFocus against re-entry, since the check moves focus and shows a
        /// dialog, which can raise LostFocus again before the first call ends.
        /// </summary>
        private bool _isHandlingLostFocus = false;
        /// <summary>
        /// Set when a clashing number was rejected. The next selection change consumes it and
        /// clicks back onto the edited table instead of handling the new selection.
        /// </summary>
        private bool _returnToPreviousFocus = false;
        /// <summary>
        /// Screen position of the mouse when a table was last selected, the same coordinate space
        /// SetCursorPos takes.
        /// </summary>
        private Point previousMousePoint;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSTableLayoutPanel tlpTableGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup0;
        private RENRAVEL.CustomControl.Panels.PBRoundPanel pbRoundPanel1;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox tgrpMenuGroup;
        private ZENMETOR.Util.POSLabel label9;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.TextBox txtGroupName;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupApply;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupDelete;
        private System.Windows.Forms.TextBox txtTableName;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTLoad;
        private System.Windows.Forms.TextBox txtTableImage;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlTable;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTableApply;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTableDelete;
        private ZENMETOR.Util.POSLabel label2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGLoad;
        private System.Windows.Forms.TextBox txtTabGroupImage;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSMaskEdit txtSeat;
        private ZENMETOR.Util.POSLabel label22;
        private ZENMETOR.Util.POSLabel label23;
        private System.Windows.Forms.CheckBox chkPrivate;
        private System.Windows.Forms.CheckBox chkBooth;
        private System.Windows.Forms.CheckBox chkWindow;
        private System.Windows.Forms.CheckBox chkSmoking;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.Panel panel10;
        private ZENMETOR.Util.POSMaskEdit txtTableNo;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSMaskEdit numSort;
        private ZENMETOR.Util.POSFlowLayoutPanel flowLayoutPanelArchivedTables;
        private ZENMETOR.Util.POSFlowLayoutPanel posPanel1;
        private RENRAVEL.CustomControl.ETC.RichComboBox rcbTableAssignPOS;
        private ZENMETOR.Util.POSMaskEdit txtAllowedPeriod;
        private ZENMETOR.Util.POSLabel lblAllowedPer;
        private ZENMETOR.Util.POSLabel lblAllowedPer2;
        private System.Windows.Forms.ComboBox cboChargeType;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtCharge;
        private ZENMETOR.Util.POSLabel lblCharge;
        private ZENMETOR.Util.POSLabel label27;
        private System.Windows.Forms.CheckBox chkIsSmallTable;
        private ZENMETOR.Util.POSLabel label24;
        private ZENMETOR.Util.POSLabel label25;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSComboBox cboViewPOS;
        private ZENMETOR.Util.POSFlowLayoutPanel posPanel2;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel14;
        private RENRAVEL.CustomControl.ETC.RichComboBox rcbTableGroupAssignPOS;
        private ZENMETOR.Util.POSMaskEdit txtAllowedPeriodF;
        private ZENMETOR.Util.POSLabel lblAllowedPerF;
        private ZENMETOR.Util.POSLabel lblAllowedPer2F;
        private System.Windows.Forms.ComboBox cboChargeTypeF;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSMaskEdit txtChargeF;
        private ZENMETOR.Util.POSLabel lblChargeF;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSPanel pnlAssignPOSF;
        private ZENMETOR.Util.POSPanel pnlChargeTypeF;
        private ZENMETOR.Util.POSPanel pnlChargeFeesF;
        private ZENMETOR.Util.POSPanel pnlAssignPOS;
        private ZENMETOR.Util.POSPanel pnlChargeType;
        private ZENMETOR.Util.POSPanel pnlChargeFees;
        private ZENMETOR.Util.POSPanel pnlSmallTable;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSPanel pnlPOSView;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroupPageDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGroupPageUp;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup5;
        private ZENMETOR.Util.POSLabel posLabelGroupPage;

        [DllImport("user32.dll")]
        static extern void SetCursorPos(int X, int Y);

        [DllImport("user32.dll")]
        static extern bool GetCursorPos(out Point lpPoint);

        /// <summary>
        /// Without a move flag, mouse_event clicks wherever the cursor already is, so SetCursorPos
        /// must run first.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        static extern void mouse_event(uint dwFlags, int dx, int dy,
                              uint dwData, int dwExtraInfo);
        #region Properties

        /// <summary>
        /// Expression-bodied, so the config value is read again on every access; it switches on the
        /// per-POS view and the table and group assignment controls.
        /// </summary>
        private bool IsViewByPOS => clsConfig.codevals("CF189", 4) == "1";

        /// <summary>
        /// The current page for Table Group will be moved
        /// </summary>
        private int CurrentTableGroupPage
        {
            get
            {
                return currentTableGroupPage;
            }
            set
            {
                // Zero-based page index.
                currentTableGroupPage = value;
                // Message 9123 gets the one-based page, so page 0 shows as 1. The group buttons
                // are redrawn on every set, even when the value is unchanged.
                this.posLabelGroupPage.Text = string.Format(clsConfig.getmsg("9123"), currentTableGroupPage + 1);
                DrawTableGroupButton();
            }
        }

        #endregion

        public F_SET_TABLE_N()
        {
            // InitializeComponent must run first so the boxes exist before InitializeEvents
            // attaches handlers to them.
            InitializeComponent();
            InitializeEvents();
        }

        private void InitializeEvents()
        {
            txtCharge.TextChanged += txtCharge_TextChanged;
            // The clash check runs whenever the table number box is left, including by clicking on
            // the surface.
            txtTableNo.LostFocus += TxtTableNo_LostFocus;
        }

        private void TxtTableNo_LostFocus(object sender, EventArgs e)
        {
            // A call arriving while the guard is set is dropped.
            if (_isHandlingLostFocus)
                return;

            _isHandlingLostFocus = true;

            var selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            if (selectionService.PrimarySelection is ZENMETOR.Util.PTable selectedTable)
            {
                // The typed number goes into the selected table at once. The number stored in TAB
                // is read next so the box can be reset to it on a clash.
                selectedTable.TableNo = clsUtil.str2int32(txtTableNo.Text);

                var currentTableCode = selectedTable.Code;
                string tableCodeNo = string.Empty;
                StringBuilder query = new StringBuilder();
                query.AppendLine($"select TableNo from TAB where TAB_CODE = '{EscapeSql(currentTableCode)}'");
                tableCodeNo = clsDBProcess.DBSelect(query.ToString(), true).ToString();
                // Quick pre-check against the loaded table rows and the tables edited on screen;
                // the detailed lists below are built only when some table already holds the typed
                // number.
                bool isTableExist = dsData.Tables[1].Rows.Cast<DataRow>().Any(m => { return m["TABLENO"].ToString().Equals(txtTableNo.Text); })
                    || TableEdits.Any(m => m.Code != selectedTable.Code && m.TableNo == selectedTable.TableNo);
                // The pre-check also matches the selected table's own loaded row, so a hit here is
                // not yet a clash.
                if (isTableExist)
                {
                    List<string> excludedTables = new List<string>();
                    // Names of loaded tables holding the typed number, skipping the selected table
                    // and any table in TableEdits, whose loaded number may be stale. Example: T1
                    // loaded as 3, user types 3 for T2; T1 is listed. If T1 was renumbered to 7 on
                    // screen and sits in TableEdits, its row is skipped and the live check below
                    // finds nothing.
                    List<string> listOfAssignedTable = dsData.Tables[1].Rows.OfType<DataRow>().Where(m => !m["TAB_CODE"].ToString().Equals(selectedTable.Code) && m["TableNo"].ToString().Equals(txtTableNo.Text) && !TableEdits.Any(x => x.Code == m["TAB_CODE"]?.ToString())).Select(m => m?["NAME"]?.ToString()).ToList();
                    excludedTables.AddRange(listOfAssignedTable);
                    excludedTables.AddRange(TableEdits.Where(m => m.Code != selectedTable.Code && m.TableNo == selectedTable.TableNo).Select(m => m.TableName).ToList());
                    // An empty list means the pre-check hit only the selected table's own row,
                    // e.g. retyping its stored number, so there is no clash.
                    if (excludedTables.Count > 0)
                    {
                        // The selected table's name closes the list shown in message 9182.
                        excludedTables.Add(selectedTable.TableName.ToString());
                        txtTableNo.Text = tableCodeNo;
                        // On this path the guard is cleared at once, before the modal dialog, and
                        // no reset timer is started.
                        _isHandlingLostFocus = false;
                        PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("9182"), string.Join(Environment.NewLine, excludedTables.ToArray())));
                        // Focus returns to the number box, and the flag makes the next selection
                        // change, such as a click on another table, select this table again.
                        txtTableNo.Focus();
                        _returnToPreviousFocus = true;
                        return;
                    }
                    else
                    {
                        _returnToPreviousFocus = false;
                    }
                }
            }

            // Reset flag after current event processing completes
            var resetTimer = new Timer();
            resetTimer.Interval = 100; // Small delay to ensure event processing completes
            // The guard clears on the first tick, about 100 ms later, and the timer stops itself
            // there, so it fires only once.
            resetTimer.Tick += (s, args) =>
            {
                _isHandlingLostFocus = false;
                resetTimer.Stop();
            };
            resetTimer.Start();
        }

        private void F_SET_TABLE_N_Load(object sender, System.EventArgs e)
        {
            // The design surface comes first because later steps add tables to it and read its
            // selection service; LoadData comes before LoadArchivedTables, which reads
            // dsData.Tables[4].
            InitDesignSurface();
            LoadChargeType();
            LoadData();
            LoadPOS();
            if (IsViewByPOS)
            {
                LoadAssignedPOSControl();
            }
            else
            {
                // Without the per-POS view, the view selector and both assignment panels are
                // hidden.
                pnlPOSView.Visible = pnlAssignPOS.Visible = pnlAssignPOSF.Visible = false;
            }
            DrawTableGroupButton();
            SelectedFirstTableGroup();
            LoadArchivedTables();
            // Writes the same text as the CurrentTableGroupPage setter, through the field, so no
            // second redraw happens.
            posLabelGroupPage.Text = string.Format(clsConfig.getmsg("9123"), currentTableGroupPage + 1);
        }

        #region Event
        private void LoadPOS()
        {
            // Detached during the rebind so that filling the combo and setting SelectedIndex to 0
            // do not fire the view handler; it is reattached at the end.
            cboViewPOS.SelectedIndexChanged -= cboViewPOS_SelectedIndexChanged;

            cboViewPOS.Items.Clear();
            DataTable dtblPos = new DataTable();
            dtblPos = SettingsRepository.GetPOSList();
            // A row with POS_ID "0" and the text of message 6383 goes first, so index 0 selects it
            // rather than a real POS.
            DataRow row = dtblPos.NewRow();
            row["POS_ID"] = "0";
            row["NAME"] = clsConfig.getmsg("6383");
            dtblPos.Rows.InsertAt(row, 0);
            cboViewPOS.Items.Add(clsConfig.getmsg("6383"));
            cboViewPOS.DataSource = dtblPos;
            cboViewPOS.DisplayMember = "NAME";
            cboViewPOS.ValueMember = "POS_ID";
            cboViewPOS.SelectedIndex = 0;

            cboViewPOS.SelectedIndexChanged += cboViewPOS_SelectedIndexChanged;
        }

        private void LoadAssignedPOSControl()
        {

            // Each assignment combo gets a SelectPOSMachine drop-down; only the table combo saves
            // its choice on close, into TableRecords.
            var selectPosMachine = new POPs.OPERATING.Settings.UserControls.SelectPOSMachine(rcbTableAssignPOS, new TablePOSInputData());
            rcbTableAssignPOS.DropDownControl = selectPosMachine;
            rcbTableAssignPOS.MinimumSize = new Size(rcbTableAssignPOS.Width, 100);
            rcbTableAssignPOS.AllowResizeDropDown = false;
            this.rcbTableAssignPOS.DisplayMember = "Name";
            rcbTableAssignPOS.DropDownClosed += rcbTableAssignPOS_DropDownClosed;


            var selectPosMachine1 = new POPs.OPERATING.Settings.UserControls.SelectPOSMachine(rcbTableGroupAssignPOS, new TableGroupPOSInputData());
            rcbTableGroupAssignPOS.DropDownControl = selectPosMachine1;
            rcbTableGroupAssignPOS.MinimumSize = new Size(rcbTableGroupAssignPOS.Width, 100);
            rcbTableGroupAssignPOS.AllowResizeDropDown = false;
            this.rcbTableGroupAssignPOS.DisplayMember = "Name";
        }

        private void rcbTableAssignPOS_DropDownClosed(object sender, EventArgs e)
        {
            var rcb = sender as RichComboBox;
            var posSelector = rcb?.DropDownControl as POPs.OPERATING.Settings.UserControls.SelectPOSMachine;
            // The table code comes from the input data the current selector was built with. A
            // blank code, as in the empty TablePOSInputData set at load, is ignored.
            var tableCode = (posSelector.Data as TablePOSInputData).TableCode;
            if (string.IsNullOrWhiteSpace(tableCode)) return;
            // The new list replaces any earlier one for the code, so the last closed drop-down
            // wins.
            if (TableRecords.ContainsKey(tableCode))
                TableRecords[tableCode] = new List<string>(posSelector.GetSelectedPOS().Select(m => m.PosId));
            else
                TableRecords.Add(tableCode, posSelector.GetSelectedPOS().Select(m => m.PosId).ToList());
        }

        /// <summary>
        /// LoadChargeType
        /// </summary>
        private void LoadChargeType()
        {
            // Builds the charge type list in SQL from localised messages, so codes "0" to "4"
            // become the combo values. The table and the table group combos each get their own
            // copy of this DataTable.
            StringBuilder query = new StringBuilder();
            query.AppendLine(@"SELECT '0' ChargeType,N'" + EscapeSql(clsConfig.getmsg("6636")) + "' ChargeDesc");
            query.AppendLine(@"UNION");
            query.AppendLine(@"SELECT '1',N'" + EscapeSql(clsConfig.getmsg("6634")) + "'");
            query.AppendLine(@"UNION");
            query.AppendLine(@"SELECT '2',N'" + EscapeSql(clsConfig.getmsg("6635")) + "'");
            query.AppendLine(@"UNION");
            query.AppendLine(@"SELECT '3',N'" + EscapeSql(clsConfig.getmsg("6637")) + "'");
            query.AppendLine(@"UNION");
            query.AppendLine(@"SELECT '4',N'" + EscapeSql(clsConfig.getmsg("8200")) + "'");

            DataTable dpp = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dpp, true, true);
            cboChargeType.DataSource = dpp;
            cboChargeType.ValueMember = dpp.Columns["ChargeType"].ColumnName;
            cboChargeType.DisplayMember = dpp.Columns["ChargeDesc"].ColumnName;

            // Each combo gets its own DataTable so WinForms binding gives them separate current
            // positions. Bound to one shared table on the same form, changing the charge type in
            // one combo would move the other.
            cboChargeTypeF.DataSource = dpp.Copy();
            cboChargeTypeF.ValueMember = dpp.Columns["ChargeType"].ColumnName;
            cboChargeTypeF.DisplayMember = dpp.Columns["ChargeDesc"].ColumnName;
        }
        #endregion

        #region EVENT Design Surface

        private void InitDesignSurface()
        {
            designSurface = new DesignSurface();
            // The root is a MyUserControl. Tables are added to it as child controls, and a click
            // on its empty area selects the root itself.
            designSurface.BeginLoad(typeof(MyUserControl));
            var view = designSurface.View as Control;
            view.Parent = pnlTable;
            view.Dock = DockStyle.Fill;
            idesignRootComponent = (IDesignerHost)designSurface.GetService(typeof(IDesignerHost));
            designRootComponent = (Control)idesignRootComponent.RootComponent;
            // Docked after the view is parented, so the canvas fills the whole panel.
            designRootComponent.Dock = DockStyle.Fill;
            this.designRootComponent.BackgroundImage = NResource.defaultBack;
            this.designRootComponent.BackgroundImageLayout = ImageLayout.Tile;
            var selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
            // Table editing, placing new tables and restoring archived ones all start from this
            // event.
            selectionService.SelectionChanged += selectionService_SelectionChanged;
        }

        private void selectionService_SelectionChanged(object sender, System.EventArgs e)
        {
            // Check if we need to return to the previous focus point
            if (_returnToPreviousFocus)
            {
                // Cleared before the synthetic clicks, so the selection changes they cause run
                // normally and do not replay again.
                _returnToPreviousFocus = false;
                // Moves the cursor back to where the last table was clicked, then two
                // press/release pairs click there, selecting that table again.
                SetCursorPos(previousMousePoint.X, previousMousePoint.Y);

                mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                return;
            }

            var selectionService = sender as ISelectionService;
            if (selectionService.PrimarySelection is ZENMETOR.Util.PTable)
            {
                // Saved on every table selection for the replay after a rejected number.
                previousMousePoint = Control.MousePosition;
                var table = selectionService.PrimarySelection as ZENMETOR.Util.PTable;
                if (!TableEdits.Contains(table)) TableEdits.Add(table);
                var tag = table.Tag as ZENMETOR.Util.TableInfo;
                SetTableInformation(table);
                ShowPanel(pbTitleGroupBox1);

                if (IsViewByPOS)
                {
                    // A table with stored choices in TableRecords opens its selector with those
                    // POS ids; otherwise the selector is built from the table code alone.
                    var selectPosMachine = TableRecords.ContainsKey(table.Code) ?
                    new POPs.OPERATING.Settings.UserControls.SelectPOSMachine(rcbTableAssignPOS, new KeyValuePair<string, List<string>>(table.Code, TableRecords[table.Code])) :
                    new POPs.OPERATING.Settings.UserControls.SelectPOSMachine(rcbTableAssignPOS, new TablePOSInputData("", table.Code));
                    rcbTableAssignPOS.DropDownControl = selectPosMachine;

                    rcbTableAssignPOS.Tag = table.Code;
                    rcbTableAssignPOS.DropDownControl.Update();
                }

                // Refreshes the table fee controls for the shown values, then returns, so
                // selecting a table never places one.
                cboChargeType_SelectedIndexChanged(cboChargeType, null);
                return;
            }
            else
            {
                if (IsViewByPOS)
                {
                    // The group selector is rebuilt for the group radio button currently checked.
                    var selectPosMachine = new POPs.OPERATING.Settings.UserControls.SelectPOSMachine(rcbTableGroupAssignPOS, new TableGroupPOSInputData() { GroupCode = GetCheckedGroupCode() });
                    rcbTableGroupAssignPOS.DropDownControl = selectPosMachine;
                    rcbTableAssignPOS.DropDownControl.Update();
                }
                InitTableInformation();
            }
            // Reached with something other than a table selected, here the root canvas after a
            // click on empty space, so every such click places a table.
            if (selectionService.SelectionCount > 0)
            {
                // Example: a click at (300, 200) in pnlTable gives a top-left of (240, 140), so
                // the table appears 60 px up and left of the cursor.
                Point locationPoint = pnlTable.PointToClient(Control.MousePosition);
                locationPoint.X -= 60;
                locationPoint.Y -= 60;
                // With no archived table checked in the side list a new table is added; otherwise
                // the checked archived table is restored at that point.
                if (string.IsNullOrEmpty(getArchivedSelectedTableCode()))
                {
                    AddTableProc(locationPoint.X, locationPoint.Y);
                }
                else
                {
                    BackArchivedTable(locationPoint);
                }
            }
            // Group fee controls are refreshed on every selection that is not a table.
            cboChargeType_SelectedIndexChanged(cboChargeTypeF, null);
        }

        #endregion

        #region Archived Tables

        private void LoadArchivedTables()
        {
            try
            {
                // Layout is suspended while the buttons are rebuilt and resumed in finally, even
                // if a row fails.
                flowLayoutPanelArchivedTables.SuspendLayout();
                flowLayoutPanelArchivedTables.Controls.Clear();
                DataTable dtblArchivedtables = new DataTable();
                dtblArchivedtables.Clear();
                // Merge copies the rows of dsData.Tables[4] into a fresh table, so the loop reads
                // its own rows.
                dtblArchivedtables.Merge(dsData.Tables[4]);
                int row_count = dtblArchivedtables.Rows.Count;
                for (int row = 0; row < row_count; row++)
                {
                    DataRow myRow = dtblArchivedtables.Rows[row];
                    string name = myRow["NAME"].ToString();
                    string tablecode = myRow["TAB_CODE"].ToString();
                    PMenuRadioButton menuFocusButton = new PMenuRadioButton();
                    menuFocusButton.AllowDrop = true;
                    menuFocusButton.BackColor = System.Drawing.Color.Transparent;
                    menuFocusButton.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
                    menuFocusButton.BottomHeight = 38;
                    menuFocusButton.CheckedBaseColor = System.Drawing.Color.FromArgb(188, 209, 248);
                    menuFocusButton.CheckedForeColor = System.Drawing.Color.Navy;
                    menuFocusButton.Location = new System.Drawing.Point(437, 189);
                    menuFocusButton.Margin = new System.Windows.Forms.Padding(1);
                    menuFocusButton.MenuImagePath = "";
                    menuFocusButton.Checked = false;
                    // With AutoCheck off, buttons are checked only by the MouseDown handler below.
                    menuFocusButton.AutoCheck = false;
                    menuFocusButton.MenuName = name;
                    // MenuPrice carries the table code. The click handler,
                    // getArchivedSelectedTableCode and TransferArchivedtoNormal all match buttons
                    // by it.
                    menuFocusButton.MenuPrice = tablecode;
                    menuFocusButton.Name = name + tablecode;
                    menuFocusButton.Size = new System.Drawing.Size(108, 92);
                    menuFocusButton.TabIndex = 88;
                    menuFocusButton.Text = name + tablecode;
                    menuFocusButton.UseVisualStyleBackColor = true;
                    menuFocusButton.MouseDown += new MouseEventHandler((sender, e) =>
                    {
                        PMenuRadioButton control = sender as PMenuRadioButton;
                        if (control != null)
                        {
                            // Unchecks buttons with any other code, then toggles this one, so at
                            // most one code is checked and a second press on the same button
                            // unchecks it.
                            foreach (PMenuRadioButton control_ in flowLayoutPanelArchivedTables.Controls)
                            {
                                if (control.MenuPrice != control_.MenuPrice)
                                {
                                    if (control_.Checked) control_.Checked = false;
                                }
                            }
                            if (control.Checked)
                            {
                                control.Checked = false;
                            }
                            else
                            {
                                control.Checked = true;
                            }
                        }
                    });
                    flowLayoutPanelArchivedTables.Controls.Add(menuFocusButton);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                flowLayoutPanelArchivedTables.ResumeLayout();
            }
        }

        private void TransferArchivedtoNormal(string tablecode, Point? locationPoint = null)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                // Unhides the table and stores its new position. The caller must pass a point:
                // reading Value on a null point throws before any query runs.
                query.AppendLine($@"    UPDATE TAB_INFORMATION SET HIDE = '0', LOCX = {locationPoint.Value.X},  LOCY= {locationPoint.Value.Y} WHERE TAB_CODE = '{EscapeSql(tablecode)}'");
                DBManager dbmgr = cGlobal.GetDBManager("COMMON");
                bool isSuccess = dbmgr.ExecuteQuery(query.ToString());
                if (isSuccess)
                {
                    // Data is reloaded only when the update succeeds, but the button below is
                    // removed either way.
                    LoadData();

                }
                // Stops at the first button with this code, so only one button is removed.
                foreach (PMenuRadioButton control in flowLayoutPanelArchivedTables.Controls)
                {
                    if (control.MenuPrice == tablecode)
                    {
                        flowLayoutPanelArchivedTables.Controls.Remove(control);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string getArchivedSelectedTableCode()
        {
            try
            {
                // Stays empty when nothing is checked, which the selection handler reads as a
                // request for a new table; if several are checked, the last in control order wins.
                string archivedTableCode = "";
                foreach (PMenuRadioButton control in flowLayoutPanelArchivedTables.Controls)
                {
                    if (control.Checked == true)
                    {
                        archivedTableCode = control.MenuPrice;
                    }
                }
                return archivedTableCode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void BackArchivedTable(Point locationpoint)
        {
            try
            {
                string archivedTableCode = this.getArchivedSelectedTableCode();
                // Each row matching the checked code becomes a table at the same point.
                DataRow[] dataRows = dsData.Tables[4].Select($"TAB_CODE = '{EscapeSql(archivedTableCode)}'");

                Color table_color = Color.White;
                // White and black apply unless the colour tables have a first row, whose hex
                // strings are converted instead.
                if (dsData.Tables[2].Rows.Count > 0)
                {
                    table_color = ConvertHexStringToColor(dsData.Tables[2].Rows[0]["TABLECOLOR"].ToString());
                }

                Color fore_color = Color.Black;
                if (dsData.Tables[3].Rows.Count > 0)
                {
                    fore_color = ConvertHexStringToColor(dsData.Tables[3].Rows[0]["FORECOLOR"].ToString());
                }
                btnDown.BringToFront();
                btnUp.BringToFront();
                foreach (DataRow dr in dataRows)
                {
                    string pic_path = dr["PICTURE"].ToString();
                    PTable table = CreateTable(dr, table_color, fore_color, locationpoint);
                    designRootComponent.Controls.Add(table);
                    table.BringToFront();

                    var selectionService = (ISelectionService)designSurface.GetService(typeof(ISelectionService));
                    // Selecting the new table runs the table branch of the selection handler,
                    // which adds it to TableEdits and shows its details.
                    selectionService.SetSelectedComponents(new Control[] { table });
                    // The row is then unhidden at this point and its button removed, so
                    // getArchivedSelectedTableCode returns empty and the next empty click adds a
                    // new table.
                    TransferArchivedtoNormal(archivedTableCode, locationpoint);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
