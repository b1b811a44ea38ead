/*
 * Maintains kitchen memo groups, which are BAS_D rows under header code "KG", through a grid
 * listing the groups and two name fields for editing one of them. Clicking a row loads its code
 * and names. Save then updates that row, or inserts a new one when no row is selected. Delete and
 * the Not Used toggle only flip the HIDE flag, and no row is ever removed. m_basdcode is the
 * shared state that decides insert versus update and which row is hidden or restored.
 * m_currentlist is a snapshot of control values that the close button compares against to find
 * unsaved edits. After each successful write, InitSet reloads the grid, clears the fields and
 * takes a fresh snapshot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
namespace POPs.OPERATING.Codes {
	/// <summary>
	/// ChangeWzForm, GetFormInstance and ProcessWizzard near the end of the class are the members
	/// that implement IWizardForm.
	/// </summary>
	public class F_CODE_KITCHENMEMOGRP_N : ZENMETOR.Util.POSForm, IWizardForm {

		/// <summary>
		/// One table is reused by every LoadGrid call and bound to grdDtl. Table row k is shown as
		/// grid row k + 1 because of the header row.
		/// </summary>
		private DataTable		m_dataTable		= new DataTable();
		private ArrayList		m_al			= new ArrayList();
		/// <summary>
		/// Holds the result of the last delete or restore; btnClose_Click reads it after calling
		/// the save handler.
		/// </summary>
		private bool			m_success;
		/// <summary>
		/// Header code that limits every query in this form to the kitchen memo group rows of
		/// BAS_D.
		/// </summary>
		private string			m_bashcode		= "KG";
		/// <summary>
		/// Code of the selected grid row. Empty means nothing is selected: Save then inserts, and
		/// Delete and Not Used do nothing.
		/// </summary>
		private string			m_basdcode		= string.Empty;
		/// <summary>
		/// Control-value snapshot from OperationsUtil.GetControl, which
		/// OperationsUtil.GetCompareResult checks on close.
		/// </summary>
		private List<string>	m_currentlist   = new List<string>();		

		/// <summary>
		/// The first LoadGrid call, in the constructor, runs before Load creates this style. That
		/// pass loads only HIDE = 0 rows because Show All starts unchecked, so no row needs the
		/// style yet.
		/// </summary>
		private CellStyle		m_hideStyle;

		/// <summary>
		/// Any exception from the first grid load is rethrown as a new Exception with an empty
		/// message, so the form is not constructed.
		/// </summary>
		public F_CODE_KITCHENMEMOGRP_N() {

			InitializeComponent();
			try {
				LoadGrid();
			} catch {
				throw new Exception("");
			}
		}

		/// <summary>
		/// The hide style is built here, and the snapshot is taken after the constructor has filled
		/// the grid, so the opening state counts as unchanged.
		/// </summary>
		private void F_CODE_KITCHENMEMOGRP_N_Load(object sender, System.EventArgs e) {
			InitSetStyle();
			m_currentlist = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// When the controls differ from the snapshot, the user is asked what to do. OK runs the
		/// save handler and returns. Any other answer closes the form with Cancel, as an unchanged
		/// form does.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e) {
			if (!OperationsUtil.GetCompareResult(m_currentlist, this)) {
				using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE( clsConfig.getmsg("1803"),
					clsConfig.getmsg("5773"),
					clsConfig.getmsg("5774"),
					clsConfig.getmsg("1154")))
				{
					if (msg.ShowDialog() == DialogResult.OK) {
						// Saving from the close prompt leaves the form open; the DialogResult is
						// set only when m_success is true, and the save path shown here never sets
						// that flag.
						btnSave_MouseClick(null, null);
						if (m_success) {
							this.DialogResult = DialogResult.OK;
						}
						return;
					}
					else
					{
						this.DialogResult = DialogResult.Cancel;
						this.Close();
					}
				}
			}
			else
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

		/// <summary>
		/// Hidden rows keep the normal background and differ only by struck-out dark goldenrod
		/// text.
		/// </summary>
		private void InitSetStyle() {
            this.m_hideStyle = this.grdDtl.Styles.Add("HideStyle");
			this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
			this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
			this.m_hideStyle.BackColor = this.grdDtl.Styles.Normal.BackColor;
		}

		/// <summary>
		/// Builds the query, binds the table, hides every column but NAME, styles the headers,
		/// sizes NAME and marks hidden rows. It finishes with no grid row selected.
		/// </summary>
		private void LoadGrid()
		{
			string strsql = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' ", m_bashcode);

			// With "show all" unchecked only rows with HIDE = 0 are loaded, so hidden groups
			// appear only when that box is checked.
			if (!chkShowAllList.Checked)
			{
				strsql += "  AND HIDE = 0 ";
			}

			strsql += "  ORDER BY NAME ";

            this.grdDtl.Redraw = false;
			DBManager dBManager = cGlobal.GetDBManager("COMMON");

            if (dBManager.SelectQuery(strsql, this.m_dataTable)) {
                this.grdDtl.DataSource = this.m_dataTable;

			}

            this.grdDtl.Cols["BASH_CODE"].Visible = false;
            this.grdDtl.Cols["BASD_CODE"].Visible = false;
            this.grdDtl.Cols["HIDE"].Visible = false;
            this.grdDtl.Cols["NAME2"].Visible = false;
			// The table has columns FILED1 to FILED20; each must exist, or the indexer lookup
			// fails once the table is bound.
			for (int i = 1; i <= 20; i++) {
                this.grdDtl.Cols["FILED" + i.ToString()].Visible = false;
			}

            for (int j = 0; j < this.grdDtl.Cols.Count; j++) {
				// Every header cell gets the style of column 0; that one CellStyle object is
				// changed in place on each pass.
				CellStyle style = this.grdDtl.Cols[0].Style;
				style.Font = new Font("Tahoma", 10f, FontStyle.Bold);
				style.TextAlign = TextAlignEnum.CenterCenter;
                this.grdDtl.SetCellStyle(0, j, style);
            }

            MenuUtil.WordWrapGridColumnHeader(this.grdDtl, -1, 2m);

            this.grdDtl.Cols["NAME"].Caption = clsConfig.getmsg("1943");
            MenuUtil.InitGridHeaderColumnsCaption(this.grdDtl);
            this.grdDtl.ExtendLastCol = false;

            this.grdDtl.AllowEditing = false;
            this.grdDtl.AllowSorting = AllowSortingEnum.None;

            // With ExtendLastCol off, NAME is sized by hand to fill the grid; the 430-pixel grid
            // gives a width of 428.
            this.grdDtl.Cols["NAME"].Width = this.grdDtl.Width - 2;

            this.grdDtl.Redraw = true;

			// Row styles are applied after Redraw is turned back on and after the data source is
			// bound, since rebinding rebuilds the rows.
			for (int k = 0; k < this.m_dataTable.Rows.Count; k++) {
				CellRange crn = new CellRange();
				// Hidden rows keep their data-table index; grid row k + 1 matches table row k
				// because the grid has one fixed header row.
				if (m_dataTable.Rows[k]["HIDE"].ToString() == "1")
				{
                    crn = this.grdDtl.GetCellRange(k + 1, this.grdDtl.Cols.Fixed, k + 1, this.grdDtl.Cols.Count - 1);
					crn.Style = this.m_hideStyle;
				}
			}

            // The highlight is cleared, but m_basdcode is left as it was; callers such as InitSet
            // reset it.
            this.grdDtl.Row = -1;
		}
		//============================================================================

        private void btnUp_MouseClick(object sender, MouseEventArgs e) {
			// Scrolls by six rows, since the grid has no scroll bars.
			this.grdDtl.TopRow -= 6;
        }

        /// <summary>
        /// Scrolls down by the same six rows that btnUp scrolls up.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e) {
			this.grdDtl.TopRow += 6;
        }
        //============================================================================

		private void btnNew_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// New performs the same reset that follows a successful save or delete.
			InitSet();
		}

		private void InitSet()
		{
			// The grid is reloaded before the fields are cleared, and the change snapshot is taken
			// last so a fresh form counts as unchanged.
			LoadGrid();
			m_basdcode = string.Empty;

			txtGroupName.Text			= string.Empty;
            txtGroupName.Focus();
            txtSecondaryName.Text       = string.Empty;

            this.chkNotUse.Checked      = false;

			m_currentlist = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// The steps run in order: empty-name check, duplicate check, write. After a successful
        /// write the form resets for a new entry.
        /// </summary>
        private void btnSave_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (!fn_checkValid())
				return;

			if (CheckSameName())
				return;

			if (SaveProcess()) {
				// On success the form resets for a new entry. On failure the typed names stay in
				// place so the save can be retried.
				using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000"))) {
                    msg.ShowDialog();
                }
				InitSet();
			} else {
				using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) {
					msg.ShowDialog();
				}
			}
		}
        //============================================================================

		private bool SaveProcess() {
			string code = String.Empty;
			StringBuilder sb1 = new StringBuilder();
			SqlCommand sCmd = new SqlCommand();

			// A selected row (non-empty code) is updated in place; an empty code means insert.
			// HIDE is not changed on update.
			if (!String.IsNullOrEmpty(m_basdcode)) {
				sb1.AppendLine("UPDATE BAS_D");                                                
				// Saving clears FILED1 to FILED8 on both update and insert.
				sb1.AppendLine("SET NAME = @name, FILED1 = N''");							
				sb1.AppendLine("	, FILED2 = N'', FILED3 = N'', FILED4 = N'', FILED5 = N''");	
				sb1.AppendLine("	, FILED6 = N'', FILED7 = N'', FILED8 = N'', NAME2 = @name2");
				sb1.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code");	

				sCmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode;
				
			} else {
				// New codes are MAX(BASD_CODE)+1 within the "KG" header, starting at 100 when no
				// row exists (ISNULL gives 99, plus one). Example: existing codes 100, 101 and 105
				// give 106. Hidden rows count too, so a hidden group's code is never reused.
				string new_code = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='{0}'", this.m_bashcode), true);

				sb1.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1 ,FILED2 ,FILED3 ,FILED4 ");
				sb1.AppendLine("					,FILED5 ,FILED6 ,FILED7 ,FILED8 , NAME2) ");
				sb1.AppendLine("VALUES (@bash_code, @basd_code, @name, 0, N'' , N'', N'', N'', N'', N'', N'', N'', @name2) ");

				sCmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = new_code;
			}

			sCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtGroupName.Text;
			sCmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtSecondaryName.Text;
			sCmd.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode;				

			sCmd.CommandText = sb1.ToString();

			// The ExecuteQuery result is returned as is; true makes btnSave_MouseClick show
			// message 1000 and reset the form.
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(sCmd);
		}

		/// <summary>
		/// Returns true only when the lookup succeeds and finds a visible row with the same name,
		/// after showing message 7501. Callers stop their write on true.
		/// </summary>
		private bool CheckSameName()
		{
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("SELECT * FROM BAS_D");
			sqlCmd.AppendLine("WHERE BASH_CODE = @bash_code ");
			// Excluding the row's own code lets an edit keep its current name; when adding,
			// m_basdcode is empty so no existing row is excluded.
			sqlCmd.AppendLine("  AND BASD_CODE <> @basd_code ");
			sqlCmd.AppendLine("  AND (NAME = @name)");
			// Only visible groups count as duplicates, so a new group may reuse the name of a
			// hidden one. That is why restoring a hidden group runs this check again first.
			sqlCmd.AppendLine("  AND HIDE <> '1' ");

			SqlCommand sCmd = new SqlCommand();
			sCmd.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
			sCmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;
			// The name is trimmed here but stored untrimmed by SaveProcess, so a name with
			// trailing spaces still matches a stored name without them.
			sCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtGroupName.Text.Trim();

			sCmd.CommandText = sqlCmd.ToString();

			DataTable dt = new DataTable();
			// When the query itself fails this returns false, so a failed lookup does not block
			// the save.
			if (cGlobal.GetDBManager("COMMON").SelectQuery(sCmd, dt)) {
				// Any matching row counts; with the name excluded from its own row, one match is
				// enough to refuse.
				if (dt.Rows.Count > 0) {
					using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7501"))) {
						msg.ShowDialog();
					}
					return true;
				}

				return false;

			}

			return false;
		}

		private bool fn_checkValid() {
			// Only an exactly empty name is rejected; whitespace-only names pass this test.
			if (this.txtGroupName.Text == string.Empty) {
				using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) {
					msg.ShowDialog();
				}
				this.txtGroupName.Focus();
				return false;
			}

			return true;
		}
        //============================================================================

		private void btnDelete_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (string.IsNullOrEmpty(m_basdcode)) {
				return;
			}

			using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"),
				clsConfig.getmsg("1865"),
				MsgBtn.YESNO)) {
				if (msg.ShowDialog() == DialogResult.OK) {
					// The result is kept in m_success so that btnClose_Click can read it later.
					m_success = LocalDeleteProcess();
					if (m_success) {
						using (F_BAS_MESSAGE successmsg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174"))) {
							successmsg.ShowDialog();
						}
						// A successful delete clears the selection. The reload then drops the row
						// from view unless Show All is checked.
						InitSet();
					} else {
						using (F_BAS_MESSAGE successmsg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175"))) {
							successmsg.ShowDialog();
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets HIDE = 1 on the one row matching both codes. The row stays in the table, so its
		/// code still counts toward the MAX used for new codes.
		/// </summary>
		private bool LocalDeleteProcess()
		{
			SqlCommand sCmd = new SqlCommand("UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
			sCmd.Parameters.AddWithValue("@bash_code", m_bashcode == null ? string.Empty : m_bashcode);
			sCmd.Parameters.AddWithValue("@basd_code", m_basdcode == null ? string.Empty : m_basdcode);
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(sCmd);
		}

        //============================================================================

		private void grdDtl_Click(object sender, EventArgs e) {
            // The cast holds because this handler is wired only to grdDtl in InitializeComponent.
            POSGrid grd = (POSGrid)sender;
            HitTestInfo hitTest = grd.HitTest();

			// Row 0 is the fixed header; clicking it or empty space clears the selection so Delete
			// and Not Used do nothing.
			if (hitTest.Row > 0) {
                // The hidden columns still carry their data, so the code, second name and hide
                // flag can be read from the grid row by column name.
                this.m_basdcode = grd.Rows[hitTest.Row]["BASD_CODE"].ToString();

                this.txtGroupName.Text = grd.Rows[hitTest.Row]["NAME"].ToString();
                this.txtGroupName.Focus();
                this.txtSecondaryName.Text = grd.Rows[hitTest.Row]["NAME2"].ToString();
                // The handler is detached while the checkbox is loaded from the row; otherwise
                // setting Checked would hide or restore the group as if the user had toggled it.
                this.chkNotUse.CheckedChanged -= new System.EventHandler(chkNotUse_CheckedChanged);
				this.chkNotUse.Checked = grd.Rows[hitTest.Row]["HIDE"].ToString() == "1" ? true : false;
                this.chkNotUse.CheckedChanged += new System.EventHandler(chkNotUse_CheckedChanged);

				// The snapshot is taken after the fields are filled, so loading a row does not
				// count as an unsaved change on close.
				m_currentlist = OperationsUtil.GetControl(this);
			}
            else {
				m_basdcode = string.Empty;
            }

        }
		//============================================================================

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e) {
			clsConfig.RunOSK();
        }
        //============================================================================

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e) {
			LoadGrid();
        }

		/// <summary>
		/// Unchecking restores the selected hidden group, and checking hides it through the delete
		/// path.
		/// </summary>
		private void chkNotUse_CheckedChanged(object sender, EventArgs e) {
			if (string.IsNullOrEmpty(m_basdcode))
			{
				// With no row selected the box is forced back off. Setting Checked fires this
				// handler again, and the empty-code check then returns at once.
				chkNotUse.Checked = false;
				return;
			}

			if (!chkNotUse.Checked)
			{
				// The duplicate check uses txtGroupName, which grdDtl_Click filled from the
				// selected row. A visible group with that name blocks the restore.
				if (CheckSameName())
					return;

				// The Undelete only runs once CheckSameName finds no visible group with the same
				// name.
				m_success = LocalUndeleteProcess();
				if (m_success)
				{
					// A successful restore resets the form the same way a save does.
					InitSet();
				}
			}
			else 
			{
				// Checking the box goes through the delete confirmation. That path only sets HIDE
				// = 1 and never removes the row.
				btnDelete_MouseClick(null, null);
			}

			// Re-snapshot after any toggle so that hiding or restoring alone is not reported as an
			// unsaved edit.
			m_currentlist = OperationsUtil.GetControl(this);
		}


		/// <summary>
		/// Mirror of LocalDeleteProcess: it sets HIDE back to 0 for the one row matching both
		/// codes.
		/// </summary>
		private bool LocalUndeleteProcess()
		{
			SqlCommand sCmd = new SqlCommand("UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
			sCmd.Parameters.AddWithValue("@bash_code", m_bashcode == null ? string.Empty : m_bashcode);
			sCmd.Parameters.AddWithValue("@basd_code", m_basdcode == null ? string.Empty : m_basdcode);
			return cGlobal.GetDBManager("COMMON").ExecuteQuery(sCmd);			
		}

		/// <summary>
		/// Hides the close button, the message panel and the divider line, then moves the keyboard
		/// button to x = 379. With the 55-pixel panel, the centre panel grows from 475 to 536 and
		/// the borderless form shrinks from 600 to 539.
		/// </summary>
		public void ChangeWzForm() {
			this.btnClose.Visible = false;
			this.posPanel11.Visible = false;

			// In wizard mode the bottom message panel and its 6-pixel gap are removed; the centre
			// panel grows and the form shrinks by the same amount.
			this.pnlCenter.Height += this.posPanel11.Height + 6;
			this.Height -= this.posPanel11.Height + 6;

			this.lblLine.Visible = false;
			this.btnKeyboard.Location = new System.Drawing.Point(379, 7);
		}

		/// <summary>
		/// Returns this form itself.
		/// </summary>
		public Form GetFormInstance() {
			return this;
		}


		#region ' Wz Method '

		/// <summary>
		/// Always reports success; this form does no extra work when the wizard step is processed.
		/// </summary>
		public bool ProcessWizzard() {
			return true;
		} // ProcessWizzard ()


		#endregion	// Wz		

		protected override void Dispose(bool disposing) { if(disposing && components != null) components.Dispose(); base.Dispose(disposing); }
		#region Designer
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSLabel				label1;
        private ZENMETOR.Util.POSPanel				pnlCenter;
		private ZENMETOR.Util.POSPanel				posPanel11;
		private ZENMETOR.Util.POSLabel				lblMessage;
		private System.Windows.Forms.PictureBox	lbl_memoicon;
        private ZENMETOR.Util.POSGrid				grdDtl;
		protected ZENMETOR.Util.POSLabel		lblLine;

		private System.ComponentModel.IContainer	components;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
		private ZENMETOR.Util.POSTextBox				txtGroupName;
		private ZENMETOR.Util.POSLabel				label2;
		private ZENMETOR.Util.POSLabel				label3;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;


		#endregion


		#region Windows Form Designer generated code

        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private ZENMETOR.Util.POSTextBox txtSecondaryName;
		private ZENMETOR.Util.POSLabel posLabel1;
		private ZENMETOR.Util.POSLabel posLabel2;

		/// <summary>
		/// Creates and lays out the controls and wires their events. btnClose uses Click, the other
		/// buttons use MouseClick, and both check buttons use CheckedChanged. grdDtl_Click detaches
		/// and reattaches the chkNotUse handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_KITCHENMEMOGRP_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtGroupName = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdDtl = new ZENMETOR.Util.POSGrid();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtSecondaryName = new ZENMETOR.Util.POSTextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1943";
            this.label1.Text = "Kitchen Memo Group";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.txtSecondaryName);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkNotUse);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.txtGroupName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdDtl);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(227, 425);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(215, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(12, 425);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(215, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // chkNotUse
            // 
            this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
            this.chkNotUse.Checked = false;
            this.chkNotUse.CheckedBackgroundImage = null;
            this.chkNotUse.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
            this.chkNotUse.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkNotUse.LanguageID = "2276";
            this.chkNotUse.Location = new System.Drawing.Point(324, 9);
            this.chkNotUse.Name = "chkNotUse";
            this.chkNotUse.Size = new System.Drawing.Size(118, 28);
            this.chkNotUse.TabIndex = 20053;
            this.chkNotUse.TagEx = null;
            this.chkNotUse.Text = "Not Used";
            this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotUse.CheckedChanged += new System.EventHandler(this.chkNotUse_CheckedChanged);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(13, 9);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
            this.chkShowAllList.TabIndex = 20052;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(652, 412);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20045;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(652, 348);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20044;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(652, 284);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20043;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // txtGroupName
            // 
            this.txtGroupName.BASDCODE = "";
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGroupName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtGroupName.Location = new System.Drawing.Point(487, 40);
            this.txtGroupName.MaxLength = 16;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.NoEnter = false;
            this.txtGroupName.Size = new System.Drawing.Size(281, 30);
            this.txtGroupName.TabIndex = 467;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(477, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 466;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(484, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 21);
            this.label3.TabIndex = 465;
            this.label3.Tag = "1943";
            this.label3.Text = "KITCHEN MEMO GROUP";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdDtl
            // 
            this.grdDtl.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDtl.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDtl.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDtl.BackColor = System.Drawing.Color.White;
            this.grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDtl.BRightSearch = false;
            this.grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
            this.grdDtl.ExtendLastCol = true;
            this.grdDtl.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDtl.Font = new System.Drawing.Font("Arial", 9F);
            this.grdDtl.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDtl.Location = new System.Drawing.Point(12, 40);
            this.grdDtl.Name = "grdDtl";
            this.grdDtl.Rows.Count = 1;
            this.grdDtl.Rows.DefaultSize = 18;
            this.grdDtl.Rows.MinSize = 45;
            this.grdDtl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDtl.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdDtl.Size = new System.Drawing.Size(430, 380);
            this.grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
            this.grdDtl.TabIndex = 355;
            this.grdDtl.TabStop = false;
            this.grdDtl.Tag = "1229|1943";
            this.grdDtl.TagEx = null;
            this.grdDtl.UseAutoSizeCol = false;
            this.grdDtl.UserData2 = null;
            this.grdDtl.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdDtl.Click += new System.EventHandler(this.grdDtl_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 357;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(50, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 36);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5648";
            this.lblMessage.Text = "You may register or edit a kitchen memo group.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(736, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 425;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 424;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // txtSecondaryName
            // 
            this.txtSecondaryName.BASDCODE = "";
            this.txtSecondaryName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSecondaryName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtSecondaryName.Location = new System.Drawing.Point(487, 108);
            this.txtSecondaryName.MaxLength = 16;
            this.txtSecondaryName.Name = "txtSecondaryName";
            this.txtSecondaryName.NoEnter = false;
            this.txtSecondaryName.Size = new System.Drawing.Size(281, 30);
            this.txtSecondaryName.TabIndex = 20056;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(477, 93);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20055;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(484, 84);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(284, 21);
            this.posLabel2.TabIndex = 20054;
            this.posLabel2.Tag = "7500";
            this.posLabel2.Text = "KITCHEN MEMO GROUP (2nd Name)";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_KITCHENMEMOGRP_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_KITCHENMEMOGRP_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_KITCHENMEMOGRP_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
} //namespace
