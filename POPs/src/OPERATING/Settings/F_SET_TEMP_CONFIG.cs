/*
 * Lets the user create a modifier template or edit an existing one: pick which modifier groups it
 * holds, with a min and max per group, and save them into TEMPLET_MODIFIER, TEMPLET_H,
 * TEMPLET_LOCATION and TEMPLET_D. On load, BindModifiers fills the template list and the
 * modifier-group table, then fills the grid through a background worker that marshals the work
 * back to the UI thread. Edit mode uses the combo box and the Prices button, and create mode uses
 * the text box. Both action buttons validate, then save, then close this form and open the next
 * settings form modally. When editing, existing group, item and additional positions are copied
 * into three scratch tables before the template rows are deleted and reinserted, so positions
 * carry over.
 */
using C1.Win.C1FlexGrid;
using System.Data;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TEMP_CONFIG : POSForm
    {
        /// <summary>
        /// Set by the first two constructors; the third leaves it null.
        /// </summary>
        private IEnumerable<string> ItemCodes;
        /// <summary>
        /// Code of the template being edited or shown. Null in create mode unless a combo selection
        /// sets it, and an empty code makes LoadModifiers skip all per-group lookups.
        /// </summary>
        private string TempCode;
        /// <summary>
        /// Filled by BindModifiers, disposed when its run completes, and checked by LoadModifiers
        /// and btnClose_Click for cancellation.
        /// </summary>
        private BackgroundWorker Worker;
        /// <summary>
        /// Held by LoadModifiers for a whole grid rebuild and by btnClose_Click while it requests
        /// cancellation.
        /// </summary>
        private readonly object WorkerLock = new object();
        /// <summary>
        /// Source of the template combo, including the placeholder row with TM_CODE '0'.
        /// ValidateEntry also reads it for duplicate names.
        /// </summary>
        private DataTable dtTemplates = new DataTable();
        /// <summary>
        /// One record per visible modifier group. LoadModifiers adds one grid row per record, in
        /// the same order.
        /// </summary>
        private DataTable dtModifiers = new DataTable();
        /// <summary>
        /// False for the first two constructors. It picks between the combo/text box, the
        /// validation path and the save path.
        /// </summary>
        private bool IsEdit;
        /// <summary>
        /// Opens on an existing template code. Its name and both flags are read straight from
        /// TEMPLET_MODIFIER, and a flag is checked only when the stored value is the text "1".
        /// </summary>
        public F_SET_TEMP_CONFIG(IEnumerable<string> _Items, string _tempCode)
        {
            #region Contructor

            InitializeComponent();
            this.ItemCodes = _Items;
            this.TempCode = _tempCode;
            #endregion

            #region Template Code
            this.txtTemplate.Text = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TM_NAME FROM TEMPLET_MODIFIER WHERE TM_CODE='" + SqlText(this.TempCode) + "'", true);
            this.chkIsSyncable.Checked = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT IsSyncable FROM TEMPLET_MODIFIER WHERE TM_CODE='" + SqlText(this.TempCode) + "'", true).ToString() == "1";
            this.chkShowInWelnetec.Checked = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT ShowInWelnetecIntegration FROM TEMPLET_MODIFIER WHERE TM_CODE='" + SqlText(this.TempCode) + "'", true).ToString() == "1";
            #endregion

        }
        /// <summary>
        /// Creates a new template for the given items with no template code, so the grid starts
        /// with nothing checked and Min/Max at 0.
        /// </summary>
        public F_SET_TEMP_CONFIG(IEnumerable<string> _Items)
        {
            #region Contructor

            InitializeComponent();
            this.ItemCodes = _Items;
            #endregion

        }
        /// <summary>
        /// Used with true for editing, where the template is chosen from the combo box. TempCode
        /// stays null until a selection sets it.
        /// </summary>
        public F_SET_TEMP_CONFIG(bool isEdit)
        {
            #region Contructor

            InitializeComponent();
            this.IsEdit = isEdit;
            #endregion

        }
        /// <summary>
        /// Runs after a constructor. It switches controls by mode before binding, so the combo and
        /// grid visibility handlers see the right mode.
        /// </summary>
        private void F_SET_TEMP_CONFIG_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsEdit)
                {
                    this.cboTemplate.Visible = true;
                    this.txtTemplate.Visible = false;
                    this.btnPrices.Visible = true;
                }
                else
                {
                    this.cboTemplate.Visible = false;
                    this.txtTemplate.Visible = true;
                    this.btnPrices.Visible = false;
                }
                BindModifiers();
            }
            catch (Exception ex)
            {
                // A failure during load is only logged. The form stays open with whatever was
                // bound.
                clsUtil.L4NLogger.AppendLog("Error Loading Modifier Templates", ZENMETOR.Util.Log4NetLogger.LogType.Fatal, ex);
                return;
            }
        }
        #region Method :: HIDE
        /// <summary>
        /// Builds the template list, loads the visible groups and starts the grid fill. Groups with
        /// code '9999' and hidden groups (HIDE='0' only) are left out.
        /// </summary>
        private void BindModifiers()
        {
            StringBuilder strCmd = new StringBuilder();
            strCmd.AppendLine("SELECT * FROM MODIFIER_H WHERE MODIFIER_HCODE!='9999' AND HIDE='0'");

            StringBuilder strCmd1 = new StringBuilder();
            // Adds a placeholder row with code '0' and a localized name. Its quotes are doubled so
            // the literal stays valid. UNION, not UNION ALL, also drops duplicate rows.
            strCmd1.AppendLine("SELECT '0' TM_CODE, N'" + (clsConfig.getmsg("6499") ?? string.Empty).Replace("'", "''") + "' TM_NAME, '1' IsSyncable, '1' ShowInWelnetecIntegration");
            strCmd1.AppendLine("UNION ");
            strCmd1.AppendLine("SELECT TM_CODE,TM_NAME, IsSyncable, ShowInWelnetecIntegration FROM TEMPLET_MODIFIER");

            DBManager source = cGlobal.GetDBManager("COMMON");
            if (source.SelectQuery(strCmd1.ToString(), dtTemplates))
            {
                this.cboTemplate.DataSource = dtTemplates;
                this.cboTemplate.DisplayMember = dtTemplates.Columns["TM_NAME"].ToString();
                this.cboTemplate.ValueMember = dtTemplates.Columns["TM_CODE"].ToString();
                // Selecting index 0 shows the placeholder. cboTemplate_SelectedValueChanged
                // ignores code '0', so nothing loads yet.
                this.cboTemplate.SelectedIndex = 0;
            }
            if (!string.IsNullOrEmpty(this.TempCode))
            {
                // Selecting the given code fires cboTemplate_SelectedValueChanged, which calls
                // LoadModifiers. dtModifiers is still empty at this point, so the grid keeps only
                // its fixed row until the worker run below.
                this.cboTemplate.SelectedValue = this.TempCode;
            }
            // Must run before the worker starts, because LoadModifiers iterates dtModifiers.
            clsDBProcess.DBSelect(strCmd.ToString(), dtModifiers, true, true);

            this.Worker = new BackgroundWorker();
            this.Worker.WorkerSupportsCancellation = true;
            this.Worker.DoWork += Worker_DoWork;
            this.Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            this.Worker.RunWorkerAsync();


        }
        /// <summary>
        /// The field still refers to the disposed worker afterwards. Later null checks therefore
        /// pass, and only IsBusy or CancellationPending decide.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Worker.Dispose();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The grid is rebuilt on the UI thread; LoadModifiers takes WorkerLock itself.
            this.Invoke(new MethodInvoker(LoadModifiers));
        }
        /// <summary>
        /// Rebuilds the grid from dtModifiers for the current TempCode. Row 0 is the fixed row, so
        /// data rows start at index 1 and map to dtModifiers row index minus one.
        /// </summary>
        private void LoadModifiers()
        {
            lock (WorkerLock)
            {
                // Drops all data rows, so repeated calls, such as on combo selection, never append
                // duplicates.
                this.grdModifiers.Rows.Count = 1;
                for (int i = 0; i < dtModifiers.Rows.Count; i++)
                {
                    // Stops part way if btnClose_Click asked for cancellation. Rows added so far
                    // stay in the grid.
                    if (this.Worker!=null && this.Worker.CancellationPending == true)
                    {
                        return;
                    }

                    Row row = this.grdModifiers.Rows.Add();

                    string templateHCode = string.Empty;
                    string selectMin = "0";
                    string selectMax = "0";
                    if (!string.IsNullOrEmpty(this.TempCode))
                    {
                        // Runs three lookups per group against TEMPLET_H. An empty result for the
                        // group code means the group is not in this template.
                        templateHCode = clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM TEMPLET_H WHERE TM_CODE='" + SqlText(this.TempCode) + "' AND MODIFIER_HCODE='" + SqlText(this.dtModifiers.Rows[i]["MODIFIER_HCODE"].ToString()) + "'", true);
                        selectMin = clsDBProcess.DBSelect("SELECT SELECT_MIN FROM TEMPLET_H WHERE TM_CODE='" + SqlText(this.TempCode) + "' AND MODIFIER_HCODE='" + SqlText(this.dtModifiers.Rows[i]["MODIFIER_HCODE"].ToString()) + "'", true);
                        selectMax = clsDBProcess.DBSelect("SELECT SELECT_MAX FROM TEMPLET_H WHERE TM_CODE='" + SqlText(this.TempCode) + "' AND MODIFIER_HCODE='" + SqlText(this.dtModifiers.Rows[i]["MODIFIER_HCODE"].ToString()) + "'", true);
                    }
                    // Covers a group outside the template, or a stored empty value, so Min/Max
                    // always show a number text.
                    if (string.IsNullOrEmpty(selectMin))
                    {
                        selectMin = "0";
                    }
                    if (string.IsNullOrEmpty(selectMax))
                    {
                        selectMax = "0";
                    }
                    // Column 0 is the inclusion flag that the save loops read as bool. Example: a
                    // group with a TEMPLET_H row shows checked with its saved min and max;
                    // otherwise it shows unchecked, 0, 0.
                    row[0] = !string.IsNullOrEmpty(templateHCode);
                    row[1] = this.dtModifiers.Rows[i]["NAME"].ToString();
                    row["Min"] = selectMin;
                    row["Max"] = selectMax;
                    // The source DataRow is kept on the grid row. SaveTemplateSettings reads
                    // MODIFIER_HCODE from it.
                    row.UserData = this.dtModifiers.Rows[i];
                }
            }
        }
        #endregion

        #region Event List
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            #region Change Language

            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
            #endregion
        }
        /// <summary>
        /// Cancels a running fill, then sets DialogResult to Cancel, which closes the form when it
        /// is shown modally.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            #region Method :: Close

            if (Worker!=null && Worker.IsBusy)
            {
                lock (WorkerLock)
                {
                    Worker.CancelAsync();
                }
            }
            this.DialogResult = DialogResult.Cancel;
            #endregion
        }
        /// <summary>
        /// Only acts when data rows exist. Clicks on columns 2 and 3 are left alone so those cells
        /// keep their normal editing.
        /// </summary>
        private void grdModifiers_Click(object sender, EventArgs e)
        {
            if (this.grdModifiers.Rows.Count > 1)
            {
                if (this.grdModifiers.Col == 2 || this.grdModifiers.Col == 3)
                {
                    return;
                }

                // A click on any other non-zero column flips the boolean in column 0, so the whole
                // row acts as a toggle.
                if (this.grdModifiers.Col!=0)
                {
                    if ((bool)this.grdModifiers.Rows[this.grdModifiers.Row][0])
                    {
                        this.grdModifiers.Rows[this.grdModifiers.Row][0] = false;
                    }
                    else
                        this.grdModifiers.Rows[this.grdModifiers.Row][0] = true; 
                }
                else
                {
                    // A click on column 0 itself toggles its check state through the grid's check
                    // API instead of the cell value.
                    if (this.grdModifiers.GetCellCheck(this.grdModifiers.Row, this.grdModifiers.Col) == CheckEnum.Unchecked)
                    {
                        this.grdModifiers.SetCellCheck(this.grdModifiers.Row, this.grdModifiers.Col, CheckEnum.Checked);
                    }
                    else
                        this.grdModifiers.SetCellCheck(this.grdModifiers.Row, this.grdModifiers.Col, CheckEnum.Unchecked); 
                }
            }
        }
        #endregion

        #region Events .. 
        /// <summary>
        /// Shared by btnMenuSelect and btnPrices. SaveTemplateSettings uses the sender to decide
        /// which form opens next.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (ValidateEntry())
            {
                // Moves focus onto the grid before the save reads the Min/Max cells.
                grdModifiers.Focus();
                SaveTemplateSettings(sender);
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Shows the first failing message and returns false. Message order: edit mode checks for
        /// an empty name, then no real template selected; create mode checks for no checked group,
        /// then an empty name; both then check for a duplicate name.
        /// </summary>
        private bool ValidateEntry()
        {
            #region Validation

            int count = 0;
            string Template = IsEdit ? this.cboTemplate.Text.Trim() : this.txtTemplate.Text.Trim();
            if (this.cboTemplate.Enabled)
            {
                // Counts other templates with the same name, ignoring case and leaving out the
                // template being edited. Example: renaming template 1001 to "Sauce" fails only if
                // another code already has "sauce". The placeholder row counts too.
                count = dtTemplates.Rows.Cast<DataRow>().Where(m => m["TM_NAME"].ToString().ToLower() == Template.ToLower() && m["TM_CODE"].ToString() != this.TempCode).Count();
            }
            else
            {
                // Without a code to exclude, every row with the same name counts.
                count = dtTemplates.Rows.Cast<DataRow>().Where(m => m["TM_NAME"].ToString().ToLower() == Template.ToLower()).Count();
            }
            if (IsEdit)
            {
                if (string.IsNullOrEmpty(Template))
                {
                    PME_Common.ShowMessageDialog(6317);
                    return false;
                }
                else
                  if (string.IsNullOrEmpty(this.TempCode) || cboTemplate.SelectedValue?.ToString() == "0")
                {
                    PME_Common.ShowMessageDialog(6316);
                    return false;
                }
            }
            else
            {
                // Requires at least one checked group. This check is done only in create mode.
                if (this.grdModifiers.Rows.OfType<Row>().All(x => this.grdModifiers.GetCellCheck(x.Index, 0) !=  CheckEnum.Checked))
                {
                    PME_Common.ShowMessageDialog(7801);
                    return false;
                }
                else
                if (string.IsNullOrEmpty(Template))
                {
                    PME_Common.ShowMessageDialog(6317);
                    return false;
                }               
            }
            if (count > 0)
            {
                PME_Common.ShowMessageDialog(5047);
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Validates Min/Max, writes the template header, then inserts one TEMPLET_H row per
        /// checked group along with its item and additional rows, and finally opens the next form.
        /// Any exception shows the save-failed dialog, and statements already run are not undone
        /// here.
        /// </summary>
        private void SaveTemplateSettings(object sender)
        {
            #region Method :: Save Template Settings
            try
            {
                for (int j = 1; j < this.grdModifiers.Rows.Count; j++)
                {
                    if (!(bool)this.grdModifiers.Rows[j][0])
                    {
                        continue;
                    }
                    string chkMin = this.grdModifiers.Rows[j]["Min"]?.ToString();
                    string chkMax = this.grdModifiers.Rows[j]["Max"]?.ToString();
                    int minVal = clsUtil.str2int32(string.IsNullOrEmpty(chkMin) ? "0" : chkMin);
                    int maxVal = clsUtil.str2int32(string.IsNullOrEmpty(chkMax) ? "0" : chkMax);
                    // Only a pair where both values are positive is compared. Example: 3 and 2 is
                    // rejected, but 3 and 0 passes. The return happens before anything is written.
                    if (minVal > 0 && maxVal > 0 && minVal > maxVal)
                    {
                        PME_Common.ShowMessageDialog(6332); return;
                    }
                }
                StringBuilder strCmd = new StringBuilder();
                StringBuilder strSql = new StringBuilder();
                string Template = IsEdit ? this.cboTemplate.Text.Trim() : this.txtTemplate.Text.Trim();
                string sqlTemplate = Template.Replace("'", "''");
                // A new code is the highest numeric TM_CODE plus one, or 1000 when the table is
                // empty, because ISNULL supplies 999. Edit mode replaces it with TempCode.
                string maxCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(CONVERT(INT, TM_CODE)), 999) + 1 FROM TEMPLET_MODIFIER", true);
                // Clears scratch tables left over from an earlier save that stopped part way.
                // Their presence later selects the edit path, so they must not linger.
                DropSortingTables();

                if (IsEdit)
                {
                    // Scratch tables hold the current group, item and additional positions so they
                    // can be restored after the template rows are deleted.
                    strCmd.AppendLine("CREATE TABLE GroupLocation(MODIFIER_HCODE varchar(10),LOCY varchar(10),LOCZ varchar(10));");
                    strCmd.AppendLine("CREATE TABLE ItemLocation(MODIFIER_HCODE varchar(10),MODIFIER_ECODE varchar(10),LOCX varchar(10),LOCY varchar(10),LOCZ varchar(10));");
                    strCmd.AppendLine("CREATE TABLE AddLocation(MODIFIER_HCODE varchar(10),MODIFIER_ECODE varchar(10),ADDITIONAL_CODE varchar(10),LOCY varchar(10),LOCZ varchar(10));");

                    clsDBProcess.DBExec(strCmd.ToString(),true);

                    maxCode = this.TempCode;

                    strSql.AppendLine($"UPDATE TEMPLET_MODIFIER SET TM_NAME=N'{sqlTemplate}', IsSyncable = '{Convert.ToInt32(chkIsSyncable.Checked)}', ShowInWelnetecIntegration={Convert.ToInt32(chkShowInWelnetec.Checked)} WHERE TM_CODE='{SqlText(maxCode)}'");
                    strSql.AppendLine();

                    StringBuilder strCmd1 = new StringBuilder();
                    strCmd1.AppendLine("INSERT INTO GroupLocation(MODIFIER_HCODE,LOCY,LOCZ)");
                    strCmd1.AppendLine("SELECT MODIFIER_HCODE,LOCY,LOCZ FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'");

                    strCmd1.AppendLine("INSERT INTO ItemLocation(MODIFIER_HCODE,MODIFIER_ECODE,LOCX,LOCY,LOCZ)");
                    strCmd1.AppendLine("SELECT MODIFIER_HCODE,MODIFIER_ECODE,LOCX,LOCY,LOCZ FROM TEMPLET_LOCATION WHERE TM_CODE='" + SqlText(maxCode) + "'");

                    strCmd1.AppendLine("INSERT INTO AddLocation(MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,LOCY,LOCZ)");
                    strCmd1.AppendLine("SELECT MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,LOCY,LOCZ FROM TEMPLET_D WHERE TM_CODE='" + SqlText(maxCode) + "'");
                    // The copy must run now, before strSql's DELETEs run, or the saved positions
                    // would be gone.
                    clsDBProcess.DBExec(strCmd1.ToString(), true);

                    strSql.AppendLine("DELETE FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'");
                    strSql.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE TM_CODE='" + SqlText(maxCode) + "'");
                    strSql.AppendLine("DELETE FROM TEMPLET_D WHERE TM_CODE='" + SqlText(maxCode) + "'");
                }
                else
                {
                    // New templates start with template-level SELECT_MIN and SELECT_MAX of 0 and
                    // record the current employee and time.
                    strSql.AppendLine("INSERT INTO TEMPLET_MODIFIER(TM_CODE,TM_NAME,SELECT_MIN,SELECT_MAX,REG_EMPCODE,REG_DATE, IsSyncable, ShowInWelnetecIntegration)");
                    strSql.AppendLine($" VALUES ('{SqlText(maxCode)}', N'{sqlTemplate}', '0','0', '{SqlText(Convert.ToString(clsUtil.getempno()))}', GETDATE(), '{Convert.ToInt32(chkIsSyncable.Checked)}', {Convert.ToInt32(chkShowInWelnetec.Checked)})");
                }
                // Runs the header UPDATE and DELETEs in edit mode, or the INSERT in create mode.
                clsDBProcess.DBExec(strSql.ToString(),true);

                // Non-zero only when edit mode created GroupLocation. This count switches the slot
                // logic and the position joins below.
                int count = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='GroupLocation'", true));

                // Each checked group is inserted in its own statement batch, and its slot queries
                // read TEMPLET_H after the previous group's insert, so slots advance as the loop
                // goes.
                for (int i = 1; i < this.grdModifiers.Rows.Count; i++)
                {
                    Row dr = this.grdModifiers.Rows[i];

                    if ((bool)dr[0])
                    {
                        strSql = new StringBuilder();

                        string code = ((DataRow)dr.UserData)["MODIFIER_HCODE"].ToString();
                        string orderY, orderZ;
                        if (count == 0)
                        {
                            // The next group slot wraps from 0 to 9. With four groups saved the next
                            // is 4, with ten it is 0. With no groups yet, it is 0.
                            orderY = clsDBProcess.DBSelect("SELECT COUNT(*) % 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'", true);
                            // The page (LOCZ) advances each time ten groups fill a page. With ten
                            // groups saved the next Z is 1; with nine, or none, it is 0.
                            orderZ = clsDBProcess.DBSelect("SELECT COUNT(*) / 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'", true);
                        }
                        else
                        {
                            // Edit mode first tries the group's previous Y and Z from the
                            // snapshot.
                            orderY = clsDBProcess.DBSelect("SELECT LOCY FROM GroupLocation WHERE MODIFIER_HCODE='" + SqlText(code) + "'", true);
                            orderZ = clsDBProcess.DBSelect("SELECT LOCZ FROM GroupLocation WHERE MODIFIER_HCODE='" + SqlText(code) + "'", true);

                            string exSlot = clsDBProcess.DBSelect("SELECT LOCY FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "' AND LOCY='" + SqlText(orderY) + "' AND LOCZ='" + SqlText(orderZ) + "'", true);

                            // If the group had no saved Y or Z, or that Y and Z slot is already
                            // taken by a group inserted in this save, the next free slot is used
                            // instead for both.
                            bool takeNextSlot = String.IsNullOrEmpty(orderY) || String.IsNullOrEmpty(orderZ) || !string.IsNullOrEmpty(exSlot);
                            if (takeNextSlot)
                            {
                                // The next slot follows the highest used one, treating Z*10+Y as a
                                // single index. Example: highest is Z=1, Y=3, so 13+1=14 gives
                                // Y=4, Z=1. With no rows yet, ISNULL gives 0, so Y=0, Z=0.
                                orderY = clsDBProcess.DBSelect("SELECT ISNULL(MAX(LOCZ * 10 + LOCY) + 1, 0) % 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'", true);
                                orderZ = clsDBProcess.DBSelect("SELECT ISNULL(MAX(LOCZ * 10 + LOCY) + 1, 0) / 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(maxCode) + "'", true);
                            }

                        }

                        string min = this.grdModifiers.Rows[i]["Min"]?.ToString(); ;
                        string max = this.grdModifiers.Rows[i]["Max"]?.ToString();

                        // Blank grid cells are stored as "0", the same default LoadModifiers uses.
                        if (string.IsNullOrEmpty(min))
                        {
                            min = "0";
                        }
                        if (string.IsNullOrEmpty(max))
                        {
                            max = "0";
                        }

                        strSql.AppendLine("INSERT INTO TEMPLET_H(TM_CODE,MODIFIER_HCODE,SELECT_MIN,SELECT_MAX,LOCY,LOCZ)");
                        strSql.AppendLine("VALUES ('" + SqlText(maxCode) + "', '" + SqlText(code) + "', '" + min.Replace("'", "''") + "','" + max.Replace("'", "''") + "','" + SqlText(orderY) + "','" + SqlText(orderZ) + "')");
                        strSql.AppendLine("");

                        // Copies every item of the group from MODIFIER_D. The inner join keeps
                        // only items that have a MODIFIER_ENTITY row.
                        strSql.AppendLine("INSERT INTO TEMPLET_LOCATION (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX,LOCY,LOCZ,HIDE) ");
                        strSql.AppendLine("SELECT '" + SqlText(maxCode) + "', MD.MODIFIER_HCODE, MD.MODIFIER_ECODE, ");
                        if (count > 0)
                        {
                            // With the left join, a matched snapshot row supplies the saved
                            // position. An unmatched one yields NULL, both conditions are not
                            // true, and the MODIFIER_D position is used.
                            strSql.AppendLine("CASE WHEN IL.LOCX IS NOT NULL OR IL.LOCX!='' THEN IL.LOCX ELSE MD.LOCX END," +
                                "CASE WHEN IL.LOCY IS NOT NULL OR IL.LOCY!='' THEN IL.LOCY ELSE MD.LOCY END," +
                                "CASE WHEN IL.LOCZ IS NOT NULL OR IL.LOCZ!='' THEN IL.LOCZ ELSE MD.LOCZ END");
                        }
                        else
                        {
                            strSql.AppendLine("MD.LOCX,MD.LOCY,MD.LOCZ");
                        }
                        strSql.AppendLine(",MD.HIDE ");
                        strSql.AppendLine("FROM MODIFIER_ENTITY ME ");
                        strSql.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE ");
                        if (count > 0)
                        {
                            strSql.AppendLine("LEFT JOIN ItemLocation IL ON IL.MODIFIER_HCODE=MD.MODIFIER_HCODE AND IL.MODIFIER_ECODE=MD.MODIFIER_ECODE");
                        }
                        strSql.AppendLine("WHERE MD.MODIFIER_HCODE='" + SqlText(code) + "'");

                        // Copies the group's additional items with their price and channel columns
                        // from MODIFIER_ENTITY_ADDITIONAL. In edit mode their Y and Z come from
                        // AddLocation in the same way.
                        strSql.AppendLine("INSERT INTO TEMPLET_D (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, LOCY,LOCZ) ");
                        strSql.AppendLine("SELECT '" + SqlText(maxCode) + "', MA.MODIFIER_HCODE, MA.MODIFIER_ECODE, MA.ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, ");
                        if (count > 0)
                        {
                            strSql.AppendLine("CASE WHEN AD.LOCY IS NOT NULL OR AD.LOCY!='' THEN AD.LOCY ELSE MA.LOCY END," +
                                "CASE WHEN AD.LOCZ IS NOT NULL OR AD.LOCZ!='' THEN AD.LOCZ ELSE MA.LOCZ END");
                        }
                        else
                        {
                            strSql.AppendLine("MA.LOCY,MA.LOCZ");
                        }
                        strSql.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MA ");
                        if (count > 0)
                        {
                            strSql.AppendLine("LEFT JOIN AddLocation AD ON AD.MODIFIER_HCODE=MA.MODIFIER_HCODE AND AD.MODIFIER_ECODE=MA.MODIFIER_ECODE AND AD.ADDITIONAL_CODE=MA.ADDITIONAL_CODE");
                        }
                        strSql.AppendLine("WHERE MA.MODIFIER_HCODE='" + SqlText(code) + "'");

                        clsDBProcess.DBExec(strSql.ToString(),true);
                    }
                }
                if (count > 0)
                {
                    // Scratch tables exist only in edit mode, so they are dropped only then.
                    DropSortingTables();
                }
                // The sender is always one of the two buttons wired to btnNext_Click. They are
                // told apart by control name.
                RENRAVEL.CustomControl.Buttons.PBBImgButton button = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;

                if (button.Name == this.btnMenuSelect.Name)
                {
                    // Close is requested first, and the next dialog is then shown modally from
                    // inside this handler with the saved template code.
                    this.Close();
                    using (F_SET_MODIFIER_TEMP_ITEMS frm = new F_SET_MODIFIER_TEMP_ITEMS(maxCode))
                    {
                        frm.ShowDialog();
                    }
                }
                else if (button.Name == this.btnPrices.Name)
                {
                    DataTable dtItems = new DataTable();
                    StringBuilder strSqlItems = new StringBuilder();
                    // Lists visible items assigned to this template, each with any active size for
                    // the template. The BAS_D join adds no selected column.
                    strSqlItems.AppendLine("SELECT I.ITEM_CODE,S.SizeCode");
                    strSqlItems.AppendLine("FROM ITEM I");
                    strSqlItems.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1 AND S.TM_CODE='" + SqlText(maxCode) + "'");
                    strSqlItems.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                    strSqlItems.AppendLine("WHERE I.HIDE=0 AND I.TM_CODE='" + SqlText(maxCode) + "'");

                    clsDBProcess.DBSelect(strSqlItems.ToString(), dtItems, true, true);

                    List<ItemSize> lstS = new List<ItemSize>();
                    if (dtItems.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtItems.Rows)
                        {
                            ItemSize itemSizes = new ItemSize();
                            itemSizes.ItemCode = dr["ITEM_CODE"]?.ToString();
                            itemSizes.SizeCode = dr["SizeCode"]?.ToString();

                            lstS.Add(itemSizes);
                        }
                    }
                    else { PME_Common.ShowMessageDialog(6333); return; }

                    this.Close();
                    using (F_SET_CUSTOM_TEMP frm = new F_SET_CUSTOM_TEMP(lstS, maxCode))
                    {
                        frm.ShowDialog();
                    }

                }
            }
            catch (Exception)
            {
                PME_Common.ShowSaveFailedDialog();
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Ignores the placeholder. For a real template it copies the name, code and flags into the
        /// form, then rebuilds the grid at once, so the combo selection decides what a later save
        /// updates.
        /// </summary>
        private void cboTemplate_SelectedValueChanged(object sender, EventArgs e)
        {
            if (((DataRowView)cboTemplate.SelectedItem)["TM_CODE"].ToString() != "0")
            {
                this.txtTemplate.Text = ((DataRowView)cboTemplate.SelectedItem)["TM_NAME"].ToString();
                this.TempCode = ((DataRowView)cboTemplate.SelectedItem)["TM_CODE"].ToString();
                this.chkIsSyncable.Checked = ((DataRowView)cboTemplate.SelectedItem)["IsSyncable"].ToString() == "1";
                this.chkShowInWelnetec.Checked = ((DataRowView)cboTemplate.SelectedItem)["ShowInWelnetecIntegration"].ToString() == "1";
                LoadModifiers();
            }
        }
        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal. Example: O'Neil
        /// becomes O''Neil. Null stays null and adds nothing when concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Each drop has its own try, so a missing table does not stop the remaining drops. Errors
        /// are ignored.
        /// </summary>
        private void DropSortingTables()
        {
            try
            {
                StringBuilder cmd = new StringBuilder();
                cmd.AppendLine("DROP TABLE GroupLocation");
                clsDBProcess.DBExec(cmd.ToString(), false, false);
            }
            catch { }
            try
            {
                StringBuilder cmd = new StringBuilder();
                cmd.AppendLine("DROP TABLE ItemLocation");
                clsDBProcess.DBExec(cmd.ToString(), false, false);
            }
            catch { }
            try
            {
                StringBuilder cmd = new StringBuilder();
                cmd.AppendLine("DROP TABLE AddLocation");
                clsDBProcess.DBExec(cmd.ToString(), false, false);
            }
            catch { }

        }

        /// <summary>
        /// Create mode only: the grid, hidden by default, appears once a name is typed and hides
        /// again when the box is cleared.
        /// </summary>
        private void txtTemplate_TextChanged(object sender, EventArgs e)
        {
            if (this.IsEdit)
            {
                return;
            }
            if (this.txtTemplate.Text.Length>0)
            {
                this.grdModifiers.Visible = true;
            }
            else
            {
                this.grdModifiers.Visible = false;
            }
        }

        private void cboTemplate_TextChanged(object sender, EventArgs e)
        {
            TryShowGridBasedOnCombo();
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            TryShowGridBasedOnCombo();
        }

        /// <summary>
        /// Edit mode only: the grid shows when a real template, not index 0, is selected and the
        /// combo text is not empty.
        /// </summary>
        private void TryShowGridBasedOnCombo()
        {
            if (!this.IsEdit)
            {
                return;
            }
            if (this.cboTemplate.SelectedIndex != 0 && this.cboTemplate.Text.Length > 0)
            {
                this.grdModifiers.Visible = true;
            }
            else
            {
                this.grdModifiers.Visible = false;
            }
        }
    }
}
