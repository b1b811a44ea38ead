/*
 * Lists the announcements whose posting period overlaps a From–To range and edits one at a time in
 * a side panel. The load handler sets the range to today, and LoadGrid queries NOTICE and hands
 * the rows to DrawGrid, which keeps each DataRow in its grid row. Clicking a row copies that
 * DataRow into the editor and sets announceCode. Save then inserts when announceCode is empty and
 * updates otherwise, after which the editor is reset and the grid reloaded. After each load, pick,
 * save or delete, currentList takes a fresh snapshot of the controls, and closing compares against
 * it to decide whether to offer a save.
 */
namespace POPs.OPERATING.Settings
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using POPs.UTIL;

    public class F_SET_ANNOUNCEMENT_N : POSForm
    {
        /// <summary>
        /// Empty means the editor holds a new announcement. Otherwise it holds the CODE column
        /// (HDATE followed by SNO) of the row picked in the grid, which Save passes to
        /// UpdateAnnouncement.
        /// </summary>
        private string announceCode = string.Empty;

        /// <summary>
        /// Set by btnSave_MouseClick so btnClose_Click can tell whether the save it just triggered
        /// worked before closing with OK.
        /// </summary>
        private bool success = false;

        /// <summary>
        /// Control-state snapshot from OperationsUtil.GetControl. It is retaken after every reset,
        /// reload, row pick and save, so GetCompareResult on close measures only edits made since
        /// then.
        /// </summary>
        private System.Collections.Generic.List<String> currentList;

        private System.ComponentModel.IContainer components = null;
        private POSLabel label1;
        private PBBImgButton btnRefresh;
        private TextBox txtTitle;
        private TextBox txtContent;
        private PBIconButton btnClose;
        private POSLabel label2;
        private POSLabel label3;
        private POSPanel pnlCenter;
        private ComboBox cboAnnounceType;
        private POSLabel label28;
        private POSLabel label29;
        private POSLabel label20;
        private POSLabel label21;
        private POSGrid grdList;
        private PBBImgButton btnKeyboard;
        private POSLabel label6;
        private POSLabel label7;
        private POSLabel label4;
        private POSLabel label5;
        private PBIconCheckedButton chkUrgent;
        private TextBox txtEndingDate;
        private TextBox txtPostingDate;
        private POSLabel label10;
        private POSLabel lbTo;
        private PBBImgButton btnTo;
        private POSLabel lbFrom;
        private PBBImgButton btnFrom;
        private PBBImgButton btnEndingDate;
        private PBBImgButton btnPostingDate;
        private PBBImgButton btnSave;
        private PBBImgButton btnDelete;
        private PBBImgButton btnAdd;
        private Panel pnlTopLine;
        private POSLabel label17;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;

        public F_SET_ANNOUNCEMENT_N()
        {
            this.InitializeComponent();

            try
            {
                // The combo is bound before InitData runs because binding a DataSource selects its
                // first item, and InitData then clears the selection back to -1.
                this.LoadAnnoucementTypeList();

                this.InitData();
            }
            catch
            {
                throw;
            }
        }

        private void F_SET_ANNOUNCEMENT_N_Load(object sender, EventArgs e)
        {
            // Both ends default to today in the current culture's short date pattern, and LoadGrid
            // turns this text back into SQL dates, so the labels must keep a parseable form.
            this.lbFrom.Text = DateTime.Now.ToString("d");
            this.lbTo.Text = DateTime.Now.ToString("d");

            // Retaken so the snapshot includes the range labels just set, not the ones from the
            // constructor's InitData.
            currentList = OperationsUtil.GetControl(this);

            this.LoadGrid();
        }

        private void LoadGrid()
        {
            StringBuilder strSQL = new StringBuilder();

            // CODE glues HDATE to SNO rendered as up to three characters, so SNO 12 gives the
            // HDATE text followed by "12". The join key uses the same BASH_CODE plus BASD_CODE
            // form as the combo values, which lets a row click select its type by value.
            strSQL.AppendLine("SELECT N.HDATE, N.SNO, N.HDATE + CONVERT(VARCHAR(3),N.SNO) AS CODE, N.NOTICE_TYPE, D.NAME, N.TITLE, N.CONTENT, N.CONTENT_TYPE ");
            strSQL.AppendLine("		, N.EMERGENCY, N.START_DATE, N.END_DATE, N.REG_EMPCODE, N.REG_DATE ");
            strSQL.AppendLine("FROM NOTICE N ");
            strSQL.AppendLine("LEFT JOIN BAS_D D ON N.NOTICE_TYPE = D.BASH_CODE + CONVERT(NVARCHAR, D.BASD_CODE)");
            // This is an interval overlap test. With a range of the 10th to the 12th, a notice
            // running from the 5th to the 11th is listed, and one running from the 13th to the
            // 20th is not.
            strSQL.AppendLine(string.Format("WHERE START_DATE <= '{0}' ", clsUtil.ToSQLDatetime(this.lbTo.Text.Trim(), false)));
            strSQL.AppendLine(string.Format("  AND END_DATE >= '{0}' ", clsUtil.ToSQLDatetime(this.lbFrom.Text.Trim(), false)));
            // The filter is on the joined table, so notices with no matching BAS_D row also drop
            // out, because comparing NULL is never true. The combo list excludes the same code.
            strSQL.AppendLine("  AND D.BASD_CODE <> '103'");

            DataTable dtResult = new DataTable();

            // If the query fails, the grid keeps whatever it showed before.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(strSQL.ToString(), dtResult))
            {
                this.DrawGrid(dtResult);
            }
        }

        private void DrawGrid(DataTable dtResult)
        {
            // A count of 1 keeps only the header row. Row -1 clears the selection so Delete cannot
            // act on a row from the previous load.
            this.grdList.Rows.Count = 1;
            this.grdList.Row = -1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = this.grdList.Rows.Add();

                // Rows flagged EMERGENCY "1" are drawn orange-red, and all others black.
                if (dtResult.Rows[i]["EMERGENCY"].ToString() == "1")
                    row.StyleNew.ForeColor = Color.OrangeRed;
                else
                    row.StyleNew.ForeColor = Color.Black;

                // Column 0 is a 1-based display counter, not SNO.
                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["TITLE"].ToString();
                row[2] = DateTime.Parse(dtResult.Rows[i]["START_DATE"].ToString()).ToString("d");
                row[3] = DateTime.Parse(dtResult.Rows[i]["END_DATE"].ToString()).ToString("d");
                // The whole DataRow travels with the grid row, so row clicks and Delete read CODE
                // and the other fields without querying again.
                row.UserData = dtResult.Rows[i];
            }
        }

        /// <summary>
        /// Joins characters 0–3, 4–5 and 6–7 with slashes before converting. Input shorter than
        /// eight characters makes Substring throw.
        /// </summary>
        private DateTime ChangeDate(string _date)
        {
            string s_date = _date.Substring(0, 4) + "/" + _date.Substring(4, 2) + "/" + _date.Substring(6, 2);

            return Convert.ToDateTime(s_date);
        }

        /// <summary>
        /// Returns the editor to a blank new-announcement state. Clearing announceCode makes the
        /// next Save an insert.
        /// </summary>
        private void InitData()
        {
            this.txtPostingDate.Text = DateTime.Now.ToString("d");
            this.txtEndingDate.Text = DateTime.Now.ToString("d");
            this.txtTitle.Text = string.Empty;
            this.txtContent.Text = string.Empty;
            this.chkUrgent.Checked = false;
            this.cboAnnounceType.SelectedIndex = -1;

            this.grdList.Row = -1;
            this.announceCode = string.Empty;

            // Snapshot after the reset so blank fields do not count as unsaved edits on close.
            currentList = OperationsUtil.GetControl(this);
        }

        private void LoadAnnoucementTypeList()
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS CODE ");
            strSQL.AppendLine("		, NAME ");
            strSQL.AppendLine("FROM BAS_D ");
            // Values are 'NT' followed by BASD_CODE, matching the join LoadGrid uses on
            // NOTICE_TYPE.
            strSQL.AppendLine("WHERE BASH_CODE = 'NT' AND BASD_CODE <> '103' ");

            DataTable dtResult = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(strSQL.ToString(), dtResult))
            {
                this.cboAnnounceType.DisplayMember = "NAME";
                this.cboAnnounceType.ValueMember = "CODE";
                // DisplayMember and ValueMember are set before DataSource so the binding uses
                // those columns at once.
                this.cboAnnounceType.DataSource = dtResult;
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadGrid();
            this.InitData();
        }

        private void grdList_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest maps the click point to a cell. Row 0 is the header and -1 is outside the
            // rows, which is why anything under 1 is ignored.
            HitTestInfo hitInfo = this.grdList.HitTest(e.X, e.Y);

            if (hitInfo.Row < 1)
                return;

            DataRow dr = this.grdList.Rows[hitInfo.Row].UserData as DataRow;

            // Works only because NOTICE_TYPE has the same concatenated form as the combo's CODE
            // values.
            this.cboAnnounceType.SelectedValue = dr["NOTICE_TYPE"].ToString();
            this.txtTitle.Text = dr["TITLE"].ToString();
            this.txtContent.Text = dr["CONTENT"].ToString();
            this.txtPostingDate.Text = DateTime.Parse(dr["START_DATE"].ToString()).ToString("d");
            this.txtEndingDate.Text = DateTime.Parse(dr["END_DATE"].ToString()).ToString("d");
            this.chkUrgent.Checked = dr["EMERGENCY"].ToString() == "1" ? true : false;
            // From now on Save updates this announcement instead of inserting a new one.
            this.announceCode = dr["CODE"].ToString();

            // Snapshot after filling the editor, so closing prompts only for changes made after
            // the pick.
            currentList = OperationsUtil.GetControl(this);
        }

        private void grdList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Splits the string the same way as ChangeDate, then returns it in the culture's short
        /// date pattern.
        /// </summary>
        private string ConvertDatetime(string date)
        {
            DateTime temp = new DateTime();

            temp = Convert.ToDateTime(date.Substring(0, 4) + "/" + date.Substring(4, 2) + "/" + date.Substring(6, 2));

            return temp.ToString("d");
        }

        /// <summary>
        /// Clearing the code first makes Save insert, even when a grid row is loaded. The loaded
        /// fields are then stored as a new announcement.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            this.announceCode = string.Empty;
            this.btnSave_MouseClick(null, null);
        }

        /// <summary>
        /// Any exception from date parsing or the repository lands in the catch, which shows a
        /// failure message and leaves success false.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            //	Validation Check
            try
            {
                if (this.ValidateCheck())
                {
                    if (this.announceCode == string.Empty)
                    {
                        // New
                        string cboVal = this.cboAnnounceType.SelectedValue.ToString();
                        string title = this.txtTitle.Text.Trim();
                        string content = this.txtContent.Text.Trim();
                        string startDate = clsUtil.ToSQLDatetime(this.txtPostingDate.Text.Trim(), false);
                        DateTime endDate = DateTime.Parse(this.txtEndingDate.Text.Trim());
                        // Adding one day and later subtracting one minute stores the last minute
                        // of the chosen day. A date at 00:00 becomes the next day at 00:00, then
                        // 23:59 on the chosen day.
                        endDate = endDate.AddDays(1);

                        DorteRel.Repositories.AnnouncementRepository.InsertAnnouncement(cboVal, title, content, startDate, clsUtil.ToSQLDatetime(endDate.AddMinutes(-1)), chkUrgent.Checked);
                    }
                    else
                    {
                        // Edit
                        string hdate = this.announceCode;
                        // The hdate value above is the full CODE string (HDATE plus SNO) taken
                        // from the picked row.
                        string cboVal = this.cboAnnounceType.SelectedValue.ToString();
                        string title = this.txtTitle.Text.Trim();
                        string content = this.txtContent.Text.Trim();
                        string startDate = clsUtil.ToSQLDatetime(this.txtPostingDate.Text.Trim(), false);
                        DateTime endDate = DateTime.Parse(this.txtEndingDate.Text.Trim());
                        endDate = endDate.AddDays(1);

                        DorteRel.Repositories.AnnouncementRepository.UpdateAnnouncement(hdate, cboVal, title, content, startDate, clsUtil.ToSQLDatetime(endDate.AddMinutes(-1)), chkUrgent.Checked);
                    }

                    PME_Common.ShowSaveSucessfulDialog();

                    // Reset comes before the reload. The snapshot below is retaken after both, so
                    // the refreshed grid is part of it.
                    this.InitData();
                    this.LoadGrid();

                    currentList = OperationsUtil.GetControl(this);

                    success = true;
                }
                else
                {
                    // Validation failure shows a message and returns without saving. ValidateCheck
                    // has already focused the first empty field.
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    {
                        msg.ShowDialog();

                        success = false;
                        return;
                    }
                }
            }
            catch
            {
                success = false;

                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Save Status", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks type, then title, then content, and stops at the first empty one with focus on
        /// it. Dates are not checked here, since both come from read-only boxes filled with today
        /// or by the date picker.
        /// </summary>
        private bool ValidateCheck()
        {
            // Announce_cboVal
            if (this.cboAnnounceType.SelectedValue == null)
            {
                this.cboAnnounceType.Focus();
                return false;
            }

            // Title
            if (this.txtTitle.Text == string.Empty)
            {
                this.txtTitle.Focus();
                return false;
            }

            // Content
            if (this.txtContent.Text == string.Empty)
            {
                this.txtContent.Focus();
                return false;
            }

            return true;
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Row is -1 after any reset or reload, so Delete does nothing until a row is picked.
            if (this.grdList.Row < 0)
                return;

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                // The YESNO message box is compared with DialogResult.OK as its confirming answer.
                if (msg.ShowDialog() == DialogResult.OK)
                {
                   this.DeleteAnnounce();
                }
            }
        }

        /// <summary>
        /// Reads CODE from the selected row's DataRow. Success and failure each get their own
        /// message, and the form is reset and reloaded in both cases.
        /// </summary>
        private void DeleteAnnounce()
        {
            try
            {
                DataRow dr = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
                string code = dr["CODE"].ToString();

                DorteRel.Repositories.AnnouncementRepository.DeleteAnnouncement(code);

                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Delete Status", clsConfig.getmsg("5174")))
                {
                    msg.ShowDialog();
                }
            }
            catch
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Delete Status", clsConfig.getmsg("5175")))
                {
                    msg.ShowDialog();
                }
            }

            this.InitData();
            this.LoadGrid();

            currentList = OperationsUtil.GetControl(this);
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.lbFrom.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    this.lbFrom.Text = selDate.Result;

                    // Keeps the range from inverting. Picking a From later than To moves To up to
                    // the same day, and the list is then reloaded.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                        this.lbTo.Text = this.lbFrom.Text;

                    this.btnRefresh_MouseClick(null, null);
                }
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.lbTo.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    this.lbTo.Text = selDate.Result;

                    // Mirror of the From handler: a To earlier than From pulls From down to it.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                        this.lbFrom.Text = this.lbTo.Text;

                    this.btnRefresh_MouseClick(null, null);
                }
            }
        }

        private void btnPostingDate_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.txtPostingDate.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    // Only the box changes. Nothing here compares the posting date with the ending
                    // date.
                    this.txtPostingDate.Text = selDate.Result;
                }
            }
        }

        private void btnEndingDate_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE selDate = new F_SEL_DATE(Convert.ToDateTime(this.txtEndingDate.Text)))
            {
                if (selDate.ShowDialog() == DialogResult.OK)
                {
                    this.txtEndingDate.Text = selDate.Result;
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When GetCompareResult reports no change against the snapshot, the form closes as
            // Cancel without asking.
            if(OperationsUtil.GetCompareResult(currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    // Confirming runs the normal save. The form closes with OK only if that save
                    // succeeded; otherwise it stays open with the message already shown.
                    this.btnSave_MouseClick(null, null);
                    if (success)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // Any other answer discards the edits and closes as Cancel.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the list by five rows per press, for touch use.
            this.grdList.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdList.TopRow += 5;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Add goes to btnNew_MouseClick, and the hidden
        /// Search button is reached only through the From and To date handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_ANNOUNCEMENT_N));
            this.label1 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.btnKeyboard = new PBBImgButton();
            this.label10 = new POSLabel();
            this.lbTo = new POSLabel();
            this.btnTo = new PBBImgButton();
            this.lbFrom = new POSLabel();
            this.btnFrom = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.btnDown = new PBBImgButton();
            this.btnUp = new PBBImgButton();
            this.btnSave = new PBBImgButton();
            this.btnDelete = new PBBImgButton();
            this.btnAdd = new PBBImgButton();
            this.btnEndingDate = new PBBImgButton();
            this.btnPostingDate = new PBBImgButton();
            this.txtEndingDate = new TextBox();
            this.txtPostingDate = new TextBox();
            this.chkUrgent = new PBIconCheckedButton();
            this.label6 = new POSLabel();
            this.label7 = new POSLabel();
            this.label4 = new POSLabel();
            this.label5 = new POSLabel();
            this.btnRefresh = new PBBImgButton();
            this.txtTitle = new TextBox();
            this.txtContent = new TextBox();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.cboAnnounceType = new ComboBox();
            this.label28 = new POSLabel();
            this.label29 = new POSLabel();
            this.label20 = new POSLabel();
            this.label21 = new POSLabel();
            this.grdList = new POSGrid();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(458, 32);
            this.label1.TabIndex = 425;
            this.label1.Tag = "1047";
            this.label1.Text = "Announcement";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 426;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnKeyboard
            //
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(909, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 428;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Gainsboro;
            this.label10.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(170, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(22, 19);
            this.label10.TabIndex = 470;
            this.label10.Text = "~";
            //
            // lbTo
            //
            this.lbTo.AutoSize = true;
            this.lbTo.BackColor = Color.Gainsboro;
            this.lbTo.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.ForeColor = Color.Navy;
            this.lbTo.Location = new Point(198, 19);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new Size(103, 19);
            this.lbTo.TabIndex = 468;
            this.lbTo.Text = "12-25-2008";
            //
            // btnTo
            //
            this.btnTo.BackColor = Color.Gainsboro;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTo.DisableForeColor = Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new Point(307, 8);
            this.btnTo.MouseDownForeColor = Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new Size(42, 40);
            this.btnTo.TabIndex = 8;
            this.btnTo.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTo.Click += new EventHandler(this.btnTo_Click);
            //
            // lbFrom
            //
            this.lbFrom.AutoSize = true;
            this.lbFrom.BackColor = Color.Gainsboro;
            this.lbFrom.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.ForeColor = Color.Navy;
            this.lbFrom.Location = new Point(13, 19);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new Size(103, 19);
            this.lbFrom.TabIndex = 466;
            this.lbFrom.Text = "12-25-2008";
            //
            // btnFrom
            //
            this.btnFrom.BackColor = Color.Gainsboro;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFrom.DisableForeColor = Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new Point(122, 8);
            this.btnFrom.MouseDownForeColor = Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new Size(42, 40);
            this.btnFrom.TabIndex = 7;
            this.btnFrom.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new EventHandler(this.btnFrom_Click);
            //
            // pnlCenter
            //
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnTo);
            this.pnlCenter.Controls.Add(this.lbTo);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lbFrom);
            this.pnlCenter.Controls.Add(this.btnEndingDate);
            this.pnlCenter.Controls.Add(this.btnPostingDate);
            this.pnlCenter.Controls.Add(this.txtEndingDate);
            this.pnlCenter.Controls.Add(this.txtPostingDate);
            this.pnlCenter.Controls.Add(this.chkUrgent);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.txtTitle);
            this.pnlCenter.Controls.Add(this.txtContent);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboAnnounceType);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 427;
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
            this.btnDown.Location = new Point(326, 651);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(305, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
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
            this.btnUp.Location = new Point(17, 651);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(305, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            //
            // btnSave
            //
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(881, 638);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 490;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            //
            // btnDelete
            //
            this.btnDelete.Anchor = AnchorStyles.None;
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnDelete.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new Point(759, 638);
            this.btnDelete.MouseDownForeColor = Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(116, 58);
            this.btnDelete.TabIndex = 489;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new MouseEventHandler(this.btnDelete_MouseClick);
            //
            // btnAdd
            //
            this.btnAdd.Anchor = AnchorStyles.None;
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackgroundImage = NResource._1btnON_116x58;
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.DisableForeColor = Color.White;
            this.btnAdd.DisableImage = NResource._1btnOFF_116x58;
            this.btnAdd.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnAdd.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnAdd.LanguageID = "1138";
            this.btnAdd.Location = new Point(637, 638);
            this.btnAdd.MouseDownForeColor = Color.White;
            this.btnAdd.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(116, 58);
            this.btnAdd.TabIndex = 488;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAdd.MouseClick += new MouseEventHandler(this.btnNew_MouseClick);
            //
            // btnEndingDate
            //
            this.btnEndingDate.BackColor = Color.Transparent;
            this.btnEndingDate.BackgroundImage = NResource.btnCal_on;
            this.btnEndingDate.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEndingDate.DisableForeColor = Color.DimGray;
            this.btnEndingDate.DisableImage = NResource.btnCal_off;
            this.btnEndingDate.LanguageID = "";
            this.btnEndingDate.Location = new Point(955, 503);
            this.btnEndingDate.MouseDownForeColor = Color.White;
            this.btnEndingDate.MouseDownImage = NResource.btnCal_click;
            this.btnEndingDate.Name = "btnEndingDate";
            this.btnEndingDate.Size = new Size(42, 40);
            this.btnEndingDate.TabIndex = 4;
            this.btnEndingDate.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEndingDate.Click += new EventHandler(this.btnEndingDate_Click);
            //
            // btnPostingDate
            //
            this.btnPostingDate.BackColor = Color.Transparent;
            this.btnPostingDate.BackgroundImage = NResource.btnCal_on;
            this.btnPostingDate.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPostingDate.DisableForeColor = Color.DimGray;
            this.btnPostingDate.DisableImage = NResource.btnCal_off;
            this.btnPostingDate.LanguageID = "";
            this.btnPostingDate.Location = new Point(955, 435);
            this.btnPostingDate.MouseDownForeColor = Color.White;
            this.btnPostingDate.MouseDownImage = NResource.btnCal_click;
            this.btnPostingDate.Name = "btnPostingDate";
            this.btnPostingDate.Size = new Size(42, 40);
            this.btnPostingDate.TabIndex = 3;
            this.btnPostingDate.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPostingDate.Click += new EventHandler(this.btnPostingDate_Click);
            //
            // txtEndingDate
            //
            this.txtEndingDate.BackColor = Color.FromArgb(228, 242, 247);
            this.txtEndingDate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtEndingDate.Location = new Point(653, 508);
            this.txtEndingDate.Name = "txtEndingDate";
            this.txtEndingDate.ReadOnly = true;
            this.txtEndingDate.Size = new Size(296, 30);
            this.txtEndingDate.TabIndex = 459;
            this.txtEndingDate.TextAlign = HorizontalAlignment.Center;
            //
            // txtPostingDate
            //
            this.txtPostingDate.BackColor = Color.FromArgb(228, 242, 247);
            this.txtPostingDate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPostingDate.Location = new Point(653, 441);
            this.txtPostingDate.Name = "txtPostingDate";
            this.txtPostingDate.ReadOnly = true;
            this.txtPostingDate.Size = new Size(296, 30);
            this.txtPostingDate.TabIndex = 458;
            this.txtPostingDate.TextAlign = HorizontalAlignment.Center;
            //
            // chkUrgent
            //
            this.chkUrgent.BackColor = Color.Transparent;
            this.chkUrgent.Checked = false;
            this.chkUrgent.CheckedBackgroundImage = null;
            this.chkUrgent.CheckedIcon = NResource.ChkBtn_on;
            this.chkUrgent.CheckState = CheckState.Unchecked;
            this.chkUrgent.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkUrgent.ForeColor = Color.Navy;
            this.chkUrgent.Icon = NResource.ChkBtn_off;
            this.chkUrgent.LanguageID = "1281";
            this.chkUrgent.Location = new Point(637, 557);
            this.chkUrgent.Name = "chkUrgent";
            this.chkUrgent.Size = new Size(313, 31);
            this.chkUrgent.TabIndex = 5;
            this.chkUrgent.TagEx = null;
            this.chkUrgent.Text = "Urgent";
            this.chkUrgent.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label6
            //
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(650, 481);
            this.label6.Name = "label6";
            this.label6.Size = new Size(225, 21);
            this.label6.TabIndex = 433;
            this.label6.Tag = "1280";
            this.label6.Text = "Announcement Ending Date";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label7
            //
            this.label7.BackColor = Color.Navy;
            this.label7.Location = new Point(641, 490);
            this.label7.Name = "label7";
            this.label7.Size = new Size(4, 4);
            this.label7.TabIndex = 434;
            //
            // label4
            //
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(650, 412);
            this.label4.Name = "label4";
            this.label4.Size = new Size(225, 21);
            this.label4.TabIndex = 430;
            this.label4.Tag = "1279";
            this.label4.Text = "Announcement Posting Date";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label5
            //
            this.label5.BackColor = Color.Navy;
            this.label5.Location = new Point(641, 421);
            this.label5.Name = "label5";
            this.label5.Size = new Size(4, 4);
            this.label5.TabIndex = 431;
            //
            // btnRefresh
            //
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource._1btnON_116x58;
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRefresh.DisableForeColor = Color.White;
            this.btnRefresh.DisableImage = NResource._1btnOFF_116x58;
            this.btnRefresh.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnRefresh.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnRefresh.LanguageID = "5007";
            this.btnRefresh.Location = new Point(512, 9);
            this.btnRefresh.MouseDownForeColor = Color.White;
            this.btnRefresh.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(119, 40);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Search";
            this.btnRefresh.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRefresh.Visible = false;
            this.btnRefresh.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            //
            // txtTitle
            //
            this.txtTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.Location = new Point(653, 140);
            this.txtTitle.MaxLength = 30;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(344, 30);
            this.txtTitle.TabIndex = 1;
            //
            // txtContent
            //
            this.txtContent.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContent.Location = new Point(653, 200);
            this.txtContent.MaxLength = 256;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(344, 204);
            this.txtContent.TabIndex = 2;
            //
            // label2
            //
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.OrangeRed;
            this.label2.Location = new Point(650, 176);
            this.label2.Name = "label2";
            this.label2.Size = new Size(303, 21);
            this.label2.TabIndex = 425;
            this.label2.Tag = "1307";
            this.label2.Text = "Content";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label3
            //
            this.label3.BackColor = Color.OrangeRed;
            this.label3.Location = new Point(641, 185);
            this.label3.Name = "label3";
            this.label3.Size = new Size(4, 4);
            this.label3.TabIndex = 426;
            //
            // cboAnnounceType
            //
            this.cboAnnounceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAnnounceType.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cboAnnounceType.FormattingEnabled = true;
            this.cboAnnounceType.Location = new Point(653, 80);
            this.cboAnnounceType.Name = "cboAnnounceType";
            this.cboAnnounceType.Size = new Size(344, 31);
            this.cboAnnounceType.TabIndex = 0;
            //
            // label28
            //
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.OrangeRed;
            this.label28.Location = new Point(650, 116);
            this.label28.Name = "label28";
            this.label28.Size = new Size(303, 21);
            this.label28.TabIndex = 414;
            this.label28.Tag = "1275";
            this.label28.Text = "Title";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label29
            //
            this.label29.BackColor = Color.OrangeRed;
            this.label29.Location = new Point(641, 126);
            this.label29.Name = "label29";
            this.label29.Size = new Size(4, 4);
            this.label29.TabIndex = 415;
            //
            // label20
            //
            this.label20.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.OrangeRed;
            this.label20.Location = new Point(650, 56);
            this.label20.Name = "label20";
            this.label20.Size = new Size(303, 21);
            this.label20.TabIndex = 411;
            this.label20.Tag = "1277";
            this.label20.Text = "Announce Type";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label21
            //
            this.label21.BackColor = Color.OrangeRed;
            this.label21.Location = new Point(641, 65);
            this.label21.Name = "label21";
            this.label21.Size = new Size(4, 4);
            this.label21.TabIndex = 412;
            //
            // grdList
            //
            this.grdList.AllowDragging = AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = AllowResizingEnum.None;
            this.grdList.AllowSorting = AllowSortingEnum.None;
            this.grdList.AutoResize = false;
            this.grdList.AutoSearch = AutoSearchEnum.FromTop;
            this.grdList.BackColor = Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.DropMode = DropModeEnum.Manual;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = FocusRectEnum.None;
            this.grdList.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = KeyActionEnum.None;
            this.grdList.Location = new Point(17, 52);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 40;
            this.grdList.ScrollBars = ScrollBars.Vertical;
            this.grdList.SelectionMode = SelectionModeEnum.Row;
            this.grdList.ShowSort = false;
            this.grdList.Size = new Size(614, 590);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 407;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1229|1275|1141|1142";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = VisualStyle.Office2007Silver;
            this.grdList.MouseClick += new MouseEventHandler(this.grdList_MouseClick);
            //
            // pnlTopLine
            //
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            //
            // label17
            //
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            //
            // F_SET_ANNOUNCEMENT_N
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_ANNOUNCEMENT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_ANNOUNCEMENT_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
