/*
 * Keeps named modifier templates. The left grid lists TEMPLET_MODIFIER rows, and the right grid
 * lists every modifier header except code 9999, with a check that shows whether the selected
 * template holds it. Both grids are filled by background workers that post each row to the UI
 * thread, and each modifier's check is looked up against whichever template row is current when
 * that row is added, so clicking a template rebinds the modifier list. Save inserts a new template
 * when the template grid sits on row 0; otherwise it renames and rebuilds the selected one.
 * Refresh copies every template's location and additional data again from the current modifier
 * definitions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_TEMP : POSForm
    {
        /// <summary>
        /// Each template grid row keeps its source DataRow in UserData, and the save and click
        /// handlers read TM_CODE and TM_NAME from there.
        /// </summary>
        private DataTable dtTemplates = new DataTable();
        private DataTable dtModifiers = new DataTable();

        /// <summary>
        /// Worker fills the template grid and WorkerMod the modifier grid; each bind creates a new
        /// one and disposes it when it completes.
        /// </summary>
        BackgroundWorker Worker = null;
        BackgroundWorker WorkerMod = null;
        /// <summary>
        /// Each lock is held by its DoWork for the whole loop and is taken again by btnClose_Click
        /// around CancelAsync.
        /// </summary>
        readonly object WorkerLock = new object();
        readonly object WorkerLock2 = new object();

        public F_SET_MODIFIER_TEMP()
        {
            InitializeComponent();
        }

        private void F_SET_MODIFIER_TEMP_Load(object sender, EventArgs e)
        {
            try
            {
                // Both binds only start workers, so the modifier rows may be added before the
                // template rows; each one reads the template grid's current row when its delegate
                // runs, and with only the header present it looks up an empty TM_CODE.
                BindTemplates();
                BindModifiers();
            }
            catch
            {
                var ex = new Exception();
            }
        }

        private void BindTemplates()
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("SELECT * FROM TEMPLET_MODIFIER");

            clsDBProcess.DBSelect(sbSQL.ToString(), dtTemplates, true, true);
            Worker = new BackgroundWorker();
            Worker.WorkerSupportsCancellation = true;
            Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            // Count 1 keeps only the fixed header row, so data rows start at index 1 and Row 0
            // means no template is selected.
            grdTemplates.Rows.Count = 1;

            Worker.RunWorkerAsync();
        }

        void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Worker.Dispose();
        }

        void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            lock (WorkerLock)
            {
                for (int i = 0; i < dtTemplates.Rows.Count; i++)
                {
                    if (Worker.CancellationPending) return;

                    // The rows are added on the UI thread that owns the grid.
                    int index = i;
                    DataRow dr = dtTemplates.Rows[i];
                    // BeginInvoke queues the work without waiting, so the rows appear in table
                    // order as the UI thread drains the queue; column 0 is a 1-based number, so i
                    // = 0 shows "1".
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        Row r = grdTemplates.Rows.Add();
                        r[0] = (index + 1).ToString();
                        r[1] = dr["TM_NAME"].ToString();

                        r.UserData = dr;
                    });
                }

                // This is queued after every row delegate, so the count is still 1 only when the
                // table had no rows; Row 0 then sends the next Save down the insert branch.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (grdTemplates.Rows.Count == 1)
                    {
                        grdTemplates.Row = 0;
                    }
                });
            }
        }

        private void BindModifiers()
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("SELECT * FROM MODIFIER_H WHERE MODIFIER_HCODE!='9999'");

            clsDBProcess.DBSelect(sbSQL.ToString(), dtModifiers, true, true);
            WorkerMod = new BackgroundWorker();
            WorkerMod.WorkerSupportsCancellation = true;
            WorkerMod.DoWork += new DoWorkEventHandler(WorkerMod_DoWork);
            WorkerMod.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerMod_RunWorkerCompleted);
            grdModifiers.Rows.Count = 1;

            WorkerMod.RunWorkerAsync();
        }

        void WorkerMod_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WorkerMod.Dispose();
        }

        void WorkerMod_DoWork(object sender, DoWorkEventArgs e)
        {
            lock (WorkerLock2)
            {
                for (int i = 0; i < dtModifiers.Rows.Count; i++)
                {
                    if (Worker.CancellationPending) return;

                    DataRow dr = dtModifiers.Rows[i];
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        Row r = grdModifiers.Rows.Add();

                        string Additional = string.Empty;

                        // Without a selected template row that carries a DataRow, Additional stays
                        // empty and the lookup matches only rows whose TM_CODE is empty.
                        if (grdTemplates.Rows.Count > 1 && grdTemplates.Rows[grdTemplates.Row].UserData != null)
                        {
                            Additional = (grdTemplates.Rows[grdTemplates.Row].UserData as DataRow)["TM_CODE"].ToString();
                        }

                        // Runs one query per modifier on the UI thread. A non-empty result means
                        // TEMPLET_H already pairs this modifier with the template, and column 0
                        // gets a bool that the click and save handlers later cast with (bool).
                        string IsChecked = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM TEMPLET_H WHERE TM_CODE='" + SqlText(Additional) + "' AND MODIFIER_HCODE='" + SqlText(dr["MODIFIER_HCODE"].ToString()) + "'", true);

                        r[0] = IsChecked == "" ? false : true;
                        r[1] = dr["NAME"].ToString();

                        r.UserData = dr;
                    });
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, for example
        /// A'B becomes A''B; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, which the DoWork loops check between
            // rows. Taking the lock first makes this wait until a running loop releases it.
            if (Worker != null && Worker.IsBusy)
            {
                lock (WorkerLock)
                {
                    Worker.CancelAsync();
                }
            }
            if (WorkerMod != null && WorkerMod.IsBusy)
            {
                lock (WorkerLock2)
                {
                    WorkerMod.CancelAsync();
                }
            }
            // On a form shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void grdModifiers_Click(object sender, EventArgs e)
        {
            if (grdModifiers.Rows.Count > 1)
            {
                // A click on any column except 0 flips the bool in column 0, so the whole row acts
                // as the check target; a click on column 0 toggles it through the grid's cell
                // check state instead.
                if (grdModifiers.Col != 0)
                {
                    if ((bool)grdModifiers.Rows[grdModifiers.Row][0])
                    {
                        grdModifiers.Rows[grdModifiers.Row][0] = false;
                    }
                    else
                    {
                        grdModifiers.Rows[grdModifiers.Row][0] = true;
                    }
                }
                else
                {
                    if (grdModifiers.GetCellCheck(grdModifiers.Row, grdModifiers.Col) == CheckEnum.Unchecked)
                    {
                        grdModifiers.SetCellCheck(grdModifiers.Row, grdModifiers.Col, CheckEnum.Checked);
                    }
                    else
                    {
                        grdModifiers.SetCellCheck(grdModifiers.Row, grdModifiers.Col, CheckEnum.Unchecked);
                    }
                }

            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.grdTemplates.Focus();

            string Template = this.txtTemplate.Text;

            // Compares the typed name with the loaded template names and stops only when more than
            // one row already carries it. A name held by a single row passes, so a selected
            // template can be saved again under its own name.
            if (dtTemplates.Rows.Cast<DataRow>().Where(m => m["TM_NAME"].ToString() == Template).Count() > 1)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(5047);
                return;
            }
            SaveTemplateSettings();
        }

        private void SaveTemplateSettings()
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                string Template = this.txtTemplate.Text.Replace("'", "''");
                // The next code is the largest numeric TM_CODE plus one: 1000 for an empty table,
                // and 1005 when the largest is 1004. It is used only by the insert branch and is
                // overwritten when a template is selected.
                string TemDCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(CONVERT(INT, TM_CODE)), 999) + 1 FROM TEMPLET_MODIFIER", true);

                // An existing template is rebuilt. All three child tables are cleared so that only
                // the checked modifiers below are written back, and the row counts behind LOCY and
                // LOCZ restart at 0.
                if (grdTemplates.Row != 0)
                {
                    TemDCode = (grdTemplates.Rows[grdTemplates.Row].UserData as DataRow)["TM_CODE"].ToString();

                    sbSQL.AppendLine("UPDATE TEMPLET_MODIFIER SET TM_NAME=N'" + Template + "' WHERE TM_CODE='" + SqlText(TemDCode) + "'");
                    sbSQL.AppendLine("");

                    sbSQL.AppendLine("DELETE FROM TEMPLET_H WHERE TM_CODE='" + SqlText(TemDCode) + "'");
                    sbSQL.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE TM_CODE='" + SqlText(TemDCode) + "'");
                    sbSQL.AppendLine("DELETE FROM TEMPLET_D WHERE TM_CODE='" + SqlText(TemDCode) + "'");
                }
                else
                {
                    sbSQL.AppendLine("INSERT INTO TEMPLET_MODIFIER(TM_CODE,TM_NAME,SELECT_MIN,SELECT_MAX,REG_EMPCODE,REG_DATE)");
                    sbSQL.AppendLine(" VALUES ('" + SqlText(TemDCode) + "', N'" + Template + "', '0','0', '" + SqlText(clsUtil.getempno()) + "', GETDATE())");
                }

                // This runs before the loop so that the count queries below see TEMPLET_H already
                // cleared for this TM_CODE.
                clsDBProcess.DBExec(sbSQL.ToString(), true, false);

                // Starts at 1 to skip the header. Each checked modifier is executed on its own, so
                // the next count query sees the row just inserted.
                for (int i = 1; i < grdModifiers.Rows.Count; i++)
                {
                    Row r = grdModifiers.Rows[i];

                    if ((bool)r[0])
                    {
                        sbSQL = new StringBuilder();
                        string ModiferCode = (r.UserData as DataRow)["MODIFIER_HCODE"].ToString();

                        // LOCY fills 0 through 9 and then restarts at 0. With ten rows already
                        // saved the next value is 0, and with no rows yet it is also 0.
                        string SortNumber = clsDBProcess.DBSelect("SELECT COUNT(*) % 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(TemDCode) + "'", true);
                        // LOCZ moves up by one only when the next LOCY wraps, so it acts as the
                        // page for LOCY. With ten rows saved the new row gets LOCY 0 and LOCZ 1.
                        // With five rows it stays on page 0.
                        string SortNumber2 = clsDBProcess.DBSelect("SELECT COUNT(*) / 10 FROM TEMPLET_H WHERE TM_CODE='" + SqlText(TemDCode) + "'", true);
                        
                        sbSQL.AppendLine("INSERT INTO TEMPLET_H(TM_CODE,MODIFIER_HCODE,SELECT_MIN,SELECT_MAX,LOCY,LOCZ)");
                        sbSQL.AppendLine("VALUES ('" + SqlText(TemDCode) + "', '" + SqlText(ModiferCode) + "', '0','0','" + SqlText(SortNumber) + "','" + SqlText(SortNumber2) + "')");
                        sbSQL.AppendLine("");
                        // Takes a snapshot of the modifier's current layout (MODIFIER_D joined
                        // through MODIFIER_ENTITY) and of its additional rows under TemDCode.
                        // Later changes to the modifier reach the template only through Refresh or
                        // another save.
                        sbSQL.AppendLine("INSERT INTO TEMPLET_LOCATION (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX,LOCY,LOCZ,HIDE) ");
                        sbSQL.AppendLine("SELECT '" + SqlText(TemDCode) + "', MODIFIER_HCODE, MD.MODIFIER_ECODE, MD.LOCX,MD.LOCY,MD.LOCZ,MD.HIDE ");
                        sbSQL.AppendLine("FROM MODIFIER_ENTITY ME ");
                        sbSQL.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE ");
                        sbSQL.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(ModiferCode) + "'");
                        sbSQL.AppendLine("INSERT INTO TEMPLET_D (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, LOCY,LOCZ) ");
                        sbSQL.AppendLine("SELECT '" + SqlText(TemDCode) + "', MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,TAKEOUT,DELIVERY, LOCY,LOCZ FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(ModiferCode) + "'");
                        
                        clsDBProcess.DBExec(sbSQL.ToString(), true, false);
                    }
                }

                // Rebinds the template grid so a new or renamed name shows up; any exception from
                // the statements above lands in the catch and shows the failure dialog instead.
                BindTemplates();

                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception)
            {
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
        }

        private void grdTemplates_Click(object sender, EventArgs e)
        {
            if (grdTemplates.Rows.Count > 1)
            {
                // Rebinds the modifier grid so its checks reflect the clicked template, and copies
                // the name into the text box so it can be renamed.
                BindModifiers();

                this.txtTemplate.Text = (grdTemplates.Rows[grdTemplates.Row].UserData as DataRow)["TM_NAME"].ToString();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < grdModifiers.Rows.Count; i++)
            {
                Row r = grdModifiers.Rows[i];
                // Clears every data row's check; together with Row 0 and an empty name, this makes
                // the next Save take the insert branch.
                r[0] = false;
            }
            this.grdTemplates.Row = 0;
            this.txtTemplate.Text = "";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (grdTemplates.Rows.Count > 1)
            {
                // For each template, the TEMPLET_H membership is read into dt before the other two
                // tables are cleared, then each member modifier's location and additional rows are
                // copied again; the success dialog shows only when at least one template row
                // exists.
                for (int i = 1; i < grdTemplates.Rows.Count; i++)
                {
                    string TempCode = (grdTemplates.Rows[i].UserData as DataRow)["TM_CODE"].ToString();

                    StringBuilder sbSQL = new StringBuilder();
                    DataTable dt = new DataTable();
                    
                    clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM TEMPLET_H WHERE TM_CODE='" + SqlText(TempCode) + "'", dt, true, true);

                    sbSQL.AppendLine("DELETE FROM TEMPLET_D WHERE TM_CODE='" + SqlText(TempCode) + "'");
                    sbSQL.AppendLine("DELETE FROM TEMPLET_LOCATION WHERE TM_CODE='" + SqlText(TempCode) + "'");
                    
                    clsDBProcess.DBExec(sbSQL.ToString(), true, false);

                    foreach (DataRow Moddt in dt.Rows)
                    {
                        sbSQL = new StringBuilder();
                        sbSQL.AppendLine("INSERT INTO TEMPLET_LOCATION (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX,LOCY,LOCZ,HIDE) ");
                        sbSQL.AppendLine("SELECT '" + SqlText(TempCode) + "', MODIFIER_HCODE, MD.MODIFIER_ECODE, MD.LOCX,MD.LOCY,MD.LOCZ,MD.HIDE ");
                        sbSQL.AppendLine("FROM MODIFIER_ENTITY ME ");
                        sbSQL.AppendLine("INNER JOIN MODIFIER_D MD ON MD.MODIFIER_ECODE=ME.MODIFIER_ECODE ");
                        sbSQL.AppendLine("WHERE MODIFIER_HCODE='" + SqlText(Moddt["MODIFIER_HCODE"].ToString()) + "'");
                        sbSQL.AppendLine("INSERT INTO TEMPLET_D (TM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,DRIVETHRU,DELIVERY, LOCY,LOCZ) ");
                        sbSQL.AppendLine("SELECT '" + SqlText(TempCode) + "', MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT,TAKEOUT,DELIVERY, LOCY,LOCZ FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_HCODE='" + SqlText(Moddt["MODIFIER_HCODE"].ToString()) + "'");
                        
                        clsDBProcess.DBExec(sbSQL.ToString(), true, false);
                    }
                }
                    POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
        }
    }
}
