/*
 * Shows and edits the opening and closing time of each weekday, kept as fourteen "flag|HHmm"
 * fields in one BAS_D row. On Load, DataLoad fills the check buttons and time pickers from that
 * row, and then OperationsUtil.GetControl records the control state in m_listCurrent as the
 * baseline. SaveData writes every field back with one UPDATE through LocalStoreDaySave, shows a
 * message and, on success, takes a new baseline. The close button compares the controls with that
 * baseline to decide whether to close at once or offer to save first. CheckDate checks each day
 * that has both buttons on, requiring the open time to be earlier than the close time.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Settings form for each weekday's opening and closing time. Each time has an on/off button
    /// and an HH:mm picker, and all fourteen pairs are kept in one configuration row.
    /// </summary>
    public class F_SET_STOREOPTION_DAY_N : POSForm
    {
        /// <summary>
        /// Holds the result of the latest LocalStoreDaySave. SaveData sets it on every call and
        /// returns it right away.
        /// </summary>
        bool m_boolSuccess;
        private IContainer components;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckSunOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckSatOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckFriOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckThuOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckWedOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckTueOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckMonOpen;
        private POSLabel label11;
        private POSDTPicker mskSunClose;
        private POSDTPicker mskSunOpen;
        private POSLabel label10;
        private POSDTPicker mskSatClose;
        private POSDTPicker mskSatOpen;
        private POSLabel label9;
        private POSDTPicker mskFriClose;
        private POSDTPicker mskFriOpen;
        private POSLabel label7;
        private POSDTPicker mskThuClose;
        private POSDTPicker mskThuOpen;
        private POSLabel label5;
        private POSDTPicker mskWedClose;
        private POSDTPicker mskWedOpen;
        private POSLabel label2;
        private POSDTPicker mskTueClose;
        private POSDTPicker mskTueOpen;
        private POSLabel label94;
        private POSDTPicker mskMonClose;
        private POSDTPicker mskMonOpen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckWedClose;
        private POSLabel label3;
        private POSLabel label6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckTueClose;
        private POSLabel label4;
        private POSLabel label16;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckMonClose;
        private POSLabel label13;
        private POSLabel label14;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckSatClose;
        private POSLabel label18;
        private POSLabel label19;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckFriClose;
        private POSLabel label15;
        private POSLabel label17;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckThuClose;
        private POSLabel label8;
        private POSLabel label12;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckSunClose;
        private POSLabel label20;
        private POSLabel label21;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        /// <summary>
        /// Control-state snapshot produced by OperationsUtil.GetControl and compared by
        /// GetCompareResult. It starts empty, is replaced in the Load handler and is replaced again
        /// after each successful save, so it always reflects the last loaded or saved state.
        /// </summary>
        List<string> m_listCurrent = new List<string>();
        /// <summary>
        /// Only builds the controls and wires the Load and MouseClick handlers. The database is not
        /// read until the Load event runs.
        /// </summary>
        public F_SET_STOREOPTION_DAY_N()
        {
            InitializeComponent();
            
        }


        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs once, before the form
        /// is first shown.
        /// </summary>
        private void F_SET_STOREOPTION_DAY_N_Load(object sender, EventArgs e)
        {
            DataLoad();
            // The snapshot is taken after DataLoad, so the values just loaded count as the
            // unchanged baseline. If it were taken first, closing the form would always look like
            // an edit and prompt to save.
            m_listCurrent = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Reads the row whose BASH_CODE is 'CF' and BASD_CODE is '142'. If the query fails or
        /// finds no row, every button stays unchecked and every picker keeps its designer value of
        /// 00:00.
        /// </summary>
        private void DataLoad()
        {
            // The query is fixed text with no parameters. Its two keys are the same ones
            // LocalStoreDaySave uses in its WHERE clause, so the row read here is the row written
            // on save.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'CF' ");
            sb.AppendLine("   AND BASD_CODE = '142' ");

            DataTable dt = new DataTable();

            // Both this SELECT and the UPDATE in LocalStoreDaySave go through the manager named
            // "COMMON". SelectQuery fills dt and reports success as a bool.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                // Only the first matching row is used. Any further rows are ignored.
                DataRow row = dt.Select().FirstOrDefault();
                if (row != null)
                {
                    // An exception in any field, such as a value with no '|' (so openStatus[1] is
                    // out of range), ends the loading. Fields already read keep their new values,
                    // and the rest keep their defaults.
                    try
                    {
                        // Each field has the form "flag|HHmm". An empty field is skipped, so that
                        // control keeps its default. Fields FILED5 to FILED18 go in order Mon
                        // open, Mon close, Tue open, and so on to Sun close.
                        if (!string.IsNullOrEmpty(row["FILED5"].ToString()))
                        {
                            string[] openStatus = row["FILED5"].ToString().Split('|');

                            // Only the exact text "1" turns the button on. Any other flag leaves
                            // it off.
                            ckMonOpen.Checked = (openStatus[0] == "1");
                            // The HHmm digits are read as a number and shown again as 00:00. For
                            // example, "1|0930" gives 930, which becomes "09:30". "0|0000" gives
                            // 0, which becomes "00:00" with the button off.
                            mskMonOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        // Monday close uses the same steps as Monday open. Each of the fourteen
                        // blocks differs only in the field name and in the button and picker it
                        // sets.
                        if (!string.IsNullOrEmpty(row["FILED6"].ToString()))
                        {
                            // Only indexes 0 and 1 of the split are read, so extra '|' parts such
                            // as "1|0930|x" are ignored, while a field with no '|' throws and ends
                            // loading.
                            string[] openStatus = row["FILED6"].ToString().Split('|');

                            ckMonClose.Checked = (openStatus[0] == "1");
                            mskMonClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED7"].ToString()))
                        {
                            string[] openStatus = row["FILED7"].ToString().Split('|');

                            ckTueOpen.Checked = (openStatus[0] == "1");
                            mskTueOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED8"].ToString()))
                        {
                            string[] openStatus = row["FILED8"].ToString().Split('|');

                            ckTueClose.Checked = (openStatus[0] == "1");
                            mskTueClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED9"].ToString()))
                        {
                            string[] openStatus = row["FILED9"].ToString().Split('|');

                            ckWedOpen.Checked = (openStatus[0] == "1");
                            mskWedOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED10"].ToString()))
                        {
                            string[] openStatus = row["FILED10"].ToString().Split('|');

                            ckWedClose.Checked = (openStatus[0] == "1");
                            mskWedClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED11"].ToString()))
                        {
                            string[] openStatus = row["FILED11"].ToString().Split('|');

                            ckThuOpen.Checked = (openStatus[0] == "1");
                            mskThuOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED12"].ToString()))
                        {
                            string[] openStatus = row["FILED12"].ToString().Split('|');

                            ckThuClose.Checked = (openStatus[0] == "1");
                            mskThuClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED13"].ToString()))
                        {
                            string[] openStatus = row["FILED13"].ToString().Split('|');

                            ckFriOpen.Checked = (openStatus[0] == "1");
                            mskFriOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED14"].ToString()))
                        {
                            string[] openStatus = row["FILED14"].ToString().Split('|');

                            ckFriClose.Checked = (openStatus[0] == "1");
                            mskFriClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED15"].ToString()))
                        {
                            string[] openStatus = row["FILED15"].ToString().Split('|');

                            ckSatOpen.Checked = (openStatus[0] == "1");
                            mskSatOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED16"].ToString()))
                        {
                            string[] openStatus = row["FILED16"].ToString().Split('|');

                            ckSatClose.Checked = (openStatus[0] == "1");
                            mskSatClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED17"].ToString()))
                        {
                            string[] openStatus = row["FILED17"].ToString().Split('|');

                            ckSunOpen.Checked = (openStatus[0] == "1");
                            mskSunOpen.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }

                        if (!string.IsNullOrEmpty(row["FILED18"].ToString()))
                        {
                            string[] openStatus = row["FILED18"].ToString().Split('|');

                            ckSunClose.Checked = (openStatus[0] == "1");
                            mskSunClose.Text = string.Format("{0:00:00}", (float)openStatus[1].str2float());
                        }
                    }
                    catch
                    {
                        // The exception object is created and dropped, so nothing is shown, logged
                        // or rethrown. The form opens with whatever was set before the failing
                        // field.
                        var exception = new Exception();
                    }
                }
            }
        }
        /// <summary>
        /// Close button. If the comparison with the snapshot reports true, the form closes as
        /// Cancel without asking.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Whether the prompt appears depends only on this comparison against m_listCurrent.
            // Because the snapshot is retaken after each successful save, edits that were already
            // saved do not trigger it.
            if (OperationsUtil.GetCompareResult(m_listCurrent, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();

                return;
            }

            // The four arguments are message texts looked up by number through clsConfig.getmsg.
            // The using block disposes the prompt after it closes, whichever way it was answered.
            using (F_BAS_MESSAGE pop = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1803"), ZENMETOR.Util.clsConfig.getmsg("5773"), ZENMETOR.Util.clsConfig.getmsg("5774"), ZENMETOR.Util.clsConfig.getmsg("1154")))
            {
                // OK in the prompt means save first. If the save fails, the form stays open so the
                // edits are not lost. Any other answer closes the form as Cancel and discards the
                // edits.
                if (pop.ShowDialog() == DialogResult.OK)
                {
                    // SaveData shows its own success or failure message before returning. The user
                    // therefore sees that result first, and only then does the form close as OK.
                    if (SaveData())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // Nothing is written on this path. Any edits made since the last save or load
                    // are dropped with the form.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The Save button saves but leaves the form open. Its bool result is not used here.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // A successful save here also resets the baseline, so a later close without further
            // edits goes straight to Cancel with no prompt.
            SaveData();
        }

        /// <summary>
        /// Saves, then shows message 1000 on success or 1001 on failure. Returns whether the UPDATE
        /// succeeded.
        /// </summary>
        private bool SaveData()
        {
            // No validation runs before the write. Whatever the pickers and buttons hold is stored
            // as it is.
            m_boolSuccess = LocalStoreDaySave();

            if(m_boolSuccess == true)
            {
                // The message is modal, so the new baseline is taken only after the user dismisses
                // it.
                using (F_BAS_MESSAGE pop = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000"))) { pop.ShowDialog(); }
                // The baseline is taken again after a successful save. Otherwise a later close
                // would still see the saved edits as unsaved and prompt again.
                m_listCurrent = OperationsUtil.GetControl(this);
            }
            else
            {
                // On failure the baseline is left as it was, so closing afterwards still sees the
                // edits and prompts again.
                using (F_BAS_MESSAGE pop = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001"))) { pop.ShowDialog(); }
            }

            return m_boolSuccess;
        }

        /// <summary>
        /// Writes all fourteen fields in one UPDATE, using the same field-to-day order that
        /// DataLoad reads. Changing the order on one side only would swap the days.
        /// </summary>
        private bool LocalStoreDaySave()
        {
            // The statement is built by string formatting. Each value is made only of digits and
            // '|', from Convert.ToInt32 on a bool (0 or 1) and the picker's HHmm text.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE BAS_D ");
            // Each field is built as the flag (0 or 1) plus "|" plus the picker time in 24-hour
            // HHmm. For example, on at 21:30 gives "1|2130", and off at 09:05 gives "0|0905".
            // DataLoad parses this same layout.
            sb.AppendLine(string.Format("SET FILED5 = N'{0}' ", Convert.ToInt32(ckMonOpen.Checked) + "|" + mskMonOpen.Value.ToString("HHmm")));
            // Only the time of day is stored. HHmm drops the picker's date part, so two pickers on
            // different dates with the same time give the same text.
            sb.AppendLine(string.Format("	, FILED6 = N'{0}' ", Convert.ToInt32(ckMonClose.Checked) + "|" + mskMonClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED7 = N'{0}' ", Convert.ToInt32(ckTueOpen.Checked) + "|" + mskTueOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED8 = N'{0}' ", Convert.ToInt32(ckTueClose.Checked) + "|" + mskTueClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED9 = N'{0}' ", Convert.ToInt32(ckWedOpen.Checked) + "|" + mskWedOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED10 = N'{0}' ", Convert.ToInt32(ckWedClose.Checked) + "|" + mskWedClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED11 = N'{0}' ", Convert.ToInt32(ckThuOpen.Checked) + "|" + mskThuOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED12 = N'{0}' ", Convert.ToInt32(ckThuClose.Checked) + "|" + mskThuClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED13 = N'{0}' ", Convert.ToInt32(ckFriOpen.Checked) + "|" + mskFriOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED14 = N'{0}' ", Convert.ToInt32(ckFriClose.Checked) + "|" + mskFriClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED15 = N'{0}' ", Convert.ToInt32(ckSatOpen.Checked) + "|" + mskSatOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED16 = N'{0}' ", Convert.ToInt32(ckSatClose.Checked) + "|" + mskSatClose.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED17 = N'{0}' ", Convert.ToInt32(ckSunOpen.Checked) + "|" + mskSunOpen.Value.ToString("HHmm")));
            sb.AppendLine(string.Format("	, FILED18 = N'{0}' ", Convert.ToInt32(ckSunClose.Checked) + "|" + mskSunClose.Value.ToString("HHmm")));
            // These keys match DataLoad's SELECT. If no such row exists, the UPDATE changes
            // nothing and creates no row.
            sb.AppendLine("WHERE BASH_CODE = 'CF' ");
            sb.AppendLine("  AND BASD_CODE = '142' ");

            // The result is exactly what ExecuteQuery reports. No rows are checked here.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sb.ToString())) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Returns false for the first day where both the open and close buttons are on and the
        /// open time is not earlier than the close time. Equal times also fail, so 10:00 to 10:00
        /// is rejected. A day with either button off is not checked.
        /// </summary>
        private bool CheckDate()
        {
            // For example, Monday with both buttons on, open 09:00 and close 18:00 on the same
            // date passes to Tuesday. With close set to 08:00 instead, CompareTo returns a
            // positive value and the method returns false at once, so later days are not checked.
            if(ckMonOpen.Checked && ckMonClose.Checked)
            {
                // CompareTo compares the full DateTime, date included, not only the hour and
                // minute.
                if (mskMonOpen.Value.CompareTo(mskMonClose.Value) >= 0) { return false; }
            }

            if (ckTueOpen.Checked && ckTueClose.Checked)
            {
                if (mskTueOpen.Value.CompareTo(mskTueClose.Value) >= 0) { return false; }
            }

            if (ckWedOpen.Checked && ckWedClose.Checked)
            {
                if (mskWedOpen.Value.CompareTo(mskWedClose.Value) >= 0) { return false; }
            }

            if (ckThuOpen.Checked && ckThuClose.Checked)
            {
                if (mskThuOpen.Value.CompareTo(mskThuClose.Value) >= 0) { return false; }
            }

            if (ckFriOpen.Checked && ckFriClose.Checked)
            {
                if (mskFriOpen.Value.CompareTo(mskFriClose.Value) >= 0) { return false; }
            }

            if (ckSatOpen.Checked && ckSatClose.Checked)
            {
                if (mskSatOpen.Value.CompareTo(mskSatClose.Value) >= 0) { return false; }
            }

            if (ckSunOpen.Checked && ckSunClose.Checked)
            {
                if (mskSunOpen.Value.CompareTo(mskSunClose.Value) >= 0) { return false; }
            }

            // Reached only when every day that has both buttons on has its open value strictly
            // before its close value. Days with one or both buttons off always pass.
            return true;
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null. base.Dispose then
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each weekday is one row of the inner panel: open button at x 42, open picker at 85, "~"
        /// label, close button at 402 and close picker at 445, with rows going down from Monday to
        /// Sunday. Every picker uses the "HH:mm" custom format with an up-down spinner and starts
        /// at midnight on the same date, which is the value DataLoad leaves in place when a field
        /// is empty. All buttons start unchecked. This method also wires the Load event and the
        /// Save and Close MouseClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_DAY_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.ckSunClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.ckSatClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.ckFriClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.ckThuClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.ckWedClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.ckTueClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.ckMonClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.mskSunClose = new ZENMETOR.Util.POSDTPicker();
            this.mskSunOpen = new ZENMETOR.Util.POSDTPicker();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.mskSatClose = new ZENMETOR.Util.POSDTPicker();
            this.mskSatOpen = new ZENMETOR.Util.POSDTPicker();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.mskFriClose = new ZENMETOR.Util.POSDTPicker();
            this.mskFriOpen = new ZENMETOR.Util.POSDTPicker();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.mskThuClose = new ZENMETOR.Util.POSDTPicker();
            this.mskThuOpen = new ZENMETOR.Util.POSDTPicker();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.mskWedClose = new ZENMETOR.Util.POSDTPicker();
            this.mskWedOpen = new ZENMETOR.Util.POSDTPicker();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.mskTueClose = new ZENMETOR.Util.POSDTPicker();
            this.mskTueOpen = new ZENMETOR.Util.POSDTPicker();
            this.label94 = new ZENMETOR.Util.POSLabel();
            this.mskMonClose = new ZENMETOR.Util.POSDTPicker();
            this.mskMonOpen = new ZENMETOR.Util.POSDTPicker();
            this.ckMonOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckSunOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckSatOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckFriOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckThuOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckWedOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckTueOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 357;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(651, 470);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20020;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.ckSunClose);
            this.pbPanel.Controls.Add(this.label20);
            this.pbPanel.Controls.Add(this.label21);
            this.pbPanel.Controls.Add(this.ckSatClose);
            this.pbPanel.Controls.Add(this.label18);
            this.pbPanel.Controls.Add(this.label19);
            this.pbPanel.Controls.Add(this.ckFriClose);
            this.pbPanel.Controls.Add(this.label15);
            this.pbPanel.Controls.Add(this.label17);
            this.pbPanel.Controls.Add(this.ckThuClose);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label12);
            this.pbPanel.Controls.Add(this.ckWedClose);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.ckTueClose);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label16);
            this.pbPanel.Controls.Add(this.ckMonClose);
            this.pbPanel.Controls.Add(this.label13);
            this.pbPanel.Controls.Add(this.label14);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.mskSunClose);
            this.pbPanel.Controls.Add(this.mskSunOpen);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.mskSatClose);
            this.pbPanel.Controls.Add(this.mskSatOpen);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.mskFriClose);
            this.pbPanel.Controls.Add(this.mskFriOpen);
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.Controls.Add(this.mskThuClose);
            this.pbPanel.Controls.Add(this.mskThuOpen);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.Controls.Add(this.mskWedClose);
            this.pbPanel.Controls.Add(this.mskWedOpen);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.mskTueClose);
            this.pbPanel.Controls.Add(this.mskTueOpen);
            this.pbPanel.Controls.Add(this.label94);
            this.pbPanel.Controls.Add(this.mskMonClose);
            this.pbPanel.Controls.Add(this.mskMonOpen);
            this.pbPanel.Controls.Add(this.ckMonOpen);
            this.pbPanel.Controls.Add(this.ckSunOpen);
            this.pbPanel.Controls.Add(this.ckSatOpen);
            this.pbPanel.Controls.Add(this.ckFriOpen);
            this.pbPanel.Controls.Add(this.ckThuOpen);
            this.pbPanel.Controls.Add(this.ckWedOpen);
            this.pbPanel.Controls.Add(this.ckTueOpen);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(14, 10);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(618, 518);
            this.pbPanel.TabIndex = 405;
            // 
            // ckSunClose
            // 
            this.ckSunClose.BackColor = System.Drawing.Color.Transparent;
            this.ckSunClose.Checked = false;
            this.ckSunClose.CheckedBackgroundImage = null;
            this.ckSunClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckSunClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckSunClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSunClose.ForeColor = System.Drawing.Color.Navy;
            this.ckSunClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckSunClose.LanguageID = "";
            this.ckSunClose.Location = new System.Drawing.Point(402, 448);
            this.ckSunClose.Name = "ckSunClose";
            this.ckSunClose.Size = new System.Drawing.Size(37, 40);
            this.ckSunClose.TabIndex = 478;
            this.ckSunClose.TagEx = null;
            this.ckSunClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(40, 432);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(4, 4);
            this.label20.TabIndex = 477;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(47, 424);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(432, 21);
            this.label21.TabIndex = 476;
            this.label21.Tag = "1213";
            this.label21.Text = "Sunday";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckSatClose
            // 
            this.ckSatClose.BackColor = System.Drawing.Color.Transparent;
            this.ckSatClose.Checked = false;
            this.ckSatClose.CheckedBackgroundImage = null;
            this.ckSatClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckSatClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckSatClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSatClose.ForeColor = System.Drawing.Color.Navy;
            this.ckSatClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckSatClose.LanguageID = "";
            this.ckSatClose.Location = new System.Drawing.Point(402, 381);
            this.ckSatClose.Name = "ckSatClose";
            this.ckSatClose.Size = new System.Drawing.Size(37, 40);
            this.ckSatClose.TabIndex = 475;
            this.ckSatClose.TagEx = null;
            this.ckSatClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(40, 365);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(4, 4);
            this.label18.TabIndex = 474;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(47, 357);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(432, 21);
            this.label19.TabIndex = 473;
            this.label19.Tag = "1212";
            this.label19.Text = "Saturday";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckFriClose
            // 
            this.ckFriClose.BackColor = System.Drawing.Color.Transparent;
            this.ckFriClose.Checked = false;
            this.ckFriClose.CheckedBackgroundImage = null;
            this.ckFriClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckFriClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckFriClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFriClose.ForeColor = System.Drawing.Color.Navy;
            this.ckFriClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckFriClose.LanguageID = "";
            this.ckFriClose.Location = new System.Drawing.Point(402, 314);
            this.ckFriClose.Name = "ckFriClose";
            this.ckFriClose.Size = new System.Drawing.Size(37, 40);
            this.ckFriClose.TabIndex = 472;
            this.ckFriClose.TagEx = null;
            this.ckFriClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(40, 298);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 471;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(47, 290);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(432, 21);
            this.label17.TabIndex = 470;
            this.label17.Tag = "1211";
            this.label17.Text = "Friday";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckThuClose
            // 
            this.ckThuClose.BackColor = System.Drawing.Color.Transparent;
            this.ckThuClose.Checked = false;
            this.ckThuClose.CheckedBackgroundImage = null;
            this.ckThuClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckThuClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckThuClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckThuClose.ForeColor = System.Drawing.Color.Navy;
            this.ckThuClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckThuClose.LanguageID = "";
            this.ckThuClose.Location = new System.Drawing.Point(402, 247);
            this.ckThuClose.Name = "ckThuClose";
            this.ckThuClose.Size = new System.Drawing.Size(37, 40);
            this.ckThuClose.TabIndex = 469;
            this.ckThuClose.TagEx = null;
            this.ckThuClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(40, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 468;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(47, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(432, 21);
            this.label12.TabIndex = 467;
            this.label12.Tag = "1210";
            this.label12.Text = "Thursday";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckWedClose
            // 
            this.ckWedClose.BackColor = System.Drawing.Color.Transparent;
            this.ckWedClose.Checked = false;
            this.ckWedClose.CheckedBackgroundImage = null;
            this.ckWedClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckWedClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckWedClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWedClose.ForeColor = System.Drawing.Color.Navy;
            this.ckWedClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckWedClose.LanguageID = "";
            this.ckWedClose.Location = new System.Drawing.Point(402, 177);
            this.ckWedClose.Name = "ckWedClose";
            this.ckWedClose.Size = new System.Drawing.Size(37, 40);
            this.ckWedClose.TabIndex = 466;
            this.ckWedClose.TagEx = null;
            this.ckWedClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(40, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 465;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(47, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(432, 21);
            this.label6.TabIndex = 464;
            this.label6.Tag = "1209";
            this.label6.Text = "Wednesday";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckTueClose
            // 
            this.ckTueClose.BackColor = System.Drawing.Color.Transparent;
            this.ckTueClose.Checked = false;
            this.ckTueClose.CheckedBackgroundImage = null;
            this.ckTueClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckTueClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckTueClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTueClose.ForeColor = System.Drawing.Color.Navy;
            this.ckTueClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckTueClose.LanguageID = "";
            this.ckTueClose.Location = new System.Drawing.Point(402, 113);
            this.ckTueClose.Name = "ckTueClose";
            this.ckTueClose.Size = new System.Drawing.Size(37, 40);
            this.ckTueClose.TabIndex = 463;
            this.ckTueClose.TagEx = null;
            this.ckTueClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(40, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 462;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(47, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(432, 21);
            this.label16.TabIndex = 461;
            this.label16.Tag = "1208";
            this.label16.Text = "Tuesday";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckMonClose
            // 
            this.ckMonClose.BackColor = System.Drawing.Color.Transparent;
            this.ckMonClose.Checked = false;
            this.ckMonClose.CheckedBackgroundImage = null;
            this.ckMonClose.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckMonClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckMonClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonClose.ForeColor = System.Drawing.Color.Navy;
            this.ckMonClose.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckMonClose.LanguageID = "";
            this.ckMonClose.Location = new System.Drawing.Point(402, 46);
            this.ckMonClose.Name = "ckMonClose";
            this.ckMonClose.Size = new System.Drawing.Size(37, 40);
            this.ckMonClose.TabIndex = 460;
            this.ckMonClose.TagEx = null;
            this.ckMonClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(40, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 459;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(47, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(432, 21);
            this.label14.TabIndex = 458;
            this.label14.Tag = "1207";
            this.label14.Text = "Monday";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(204, 446);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(192, 40);
            this.label11.TabIndex = 457;
            this.label11.Text = "~";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskSunClose
            // 
            this.mskSunClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskSunClose.CustomFormat = "HH:mm";
            this.mskSunClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskSunClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskSunClose.Location = new System.Drawing.Point(445, 446);
            this.mskSunClose.Name = "mskSunClose";
            this.mskSunClose.ShowUpDown = true;
            this.mskSunClose.Size = new System.Drawing.Size(105, 40);
            this.mskSunClose.TabIndex = 456;
            this.mskSunClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskSunOpen
            // 
            this.mskSunOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskSunOpen.CustomFormat = "HH:mm";
            this.mskSunOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskSunOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskSunOpen.Location = new System.Drawing.Point(85, 446);
            this.mskSunOpen.Name = "mskSunOpen";
            this.mskSunOpen.ShowUpDown = true;
            this.mskSunOpen.Size = new System.Drawing.Size(105, 40);
            this.mskSunOpen.TabIndex = 455;
            this.mskSunOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(204, 381);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 40);
            this.label10.TabIndex = 454;
            this.label10.Text = "~";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskSatClose
            // 
            this.mskSatClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskSatClose.CustomFormat = "HH:mm";
            this.mskSatClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskSatClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskSatClose.Location = new System.Drawing.Point(445, 381);
            this.mskSatClose.Name = "mskSatClose";
            this.mskSatClose.ShowUpDown = true;
            this.mskSatClose.Size = new System.Drawing.Size(105, 40);
            this.mskSatClose.TabIndex = 453;
            this.mskSatClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskSatOpen
            // 
            this.mskSatOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskSatOpen.CustomFormat = "HH:mm";
            this.mskSatOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskSatOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskSatOpen.Location = new System.Drawing.Point(85, 381);
            this.mskSatOpen.Name = "mskSatOpen";
            this.mskSatOpen.ShowUpDown = true;
            this.mskSatOpen.Size = new System.Drawing.Size(105, 40);
            this.mskSatOpen.TabIndex = 452;
            this.mskSatOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(204, 314);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(192, 40);
            this.label9.TabIndex = 451;
            this.label9.Text = "~";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskFriClose
            // 
            this.mskFriClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskFriClose.CustomFormat = "HH:mm";
            this.mskFriClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskFriClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskFriClose.Location = new System.Drawing.Point(445, 314);
            this.mskFriClose.Name = "mskFriClose";
            this.mskFriClose.ShowUpDown = true;
            this.mskFriClose.Size = new System.Drawing.Size(105, 40);
            this.mskFriClose.TabIndex = 450;
            this.mskFriClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskFriOpen
            // 
            this.mskFriOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskFriOpen.CustomFormat = "HH:mm";
            this.mskFriOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskFriOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskFriOpen.Location = new System.Drawing.Point(85, 314);
            this.mskFriOpen.Name = "mskFriOpen";
            this.mskFriOpen.ShowUpDown = true;
            this.mskFriOpen.Size = new System.Drawing.Size(105, 40);
            this.mskFriOpen.TabIndex = 449;
            this.mskFriOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(204, 247);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 40);
            this.label7.TabIndex = 448;
            this.label7.Text = "~";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskThuClose
            // 
            this.mskThuClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskThuClose.CustomFormat = "HH:mm";
            this.mskThuClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskThuClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskThuClose.Location = new System.Drawing.Point(445, 247);
            this.mskThuClose.Name = "mskThuClose";
            this.mskThuClose.ShowUpDown = true;
            this.mskThuClose.Size = new System.Drawing.Size(105, 40);
            this.mskThuClose.TabIndex = 447;
            this.mskThuClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskThuOpen
            // 
            this.mskThuOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskThuOpen.CustomFormat = "HH:mm";
            this.mskThuOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskThuOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskThuOpen.Location = new System.Drawing.Point(85, 247);
            this.mskThuOpen.Name = "mskThuOpen";
            this.mskThuOpen.ShowUpDown = true;
            this.mskThuOpen.Size = new System.Drawing.Size(105, 40);
            this.mskThuOpen.TabIndex = 446;
            this.mskThuOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(200, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(196, 39);
            this.label5.TabIndex = 445;
            this.label5.Text = "~";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskWedClose
            // 
            this.mskWedClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskWedClose.CustomFormat = "HH:mm";
            this.mskWedClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskWedClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskWedClose.Location = new System.Drawing.Point(445, 177);
            this.mskWedClose.Name = "mskWedClose";
            this.mskWedClose.ShowUpDown = true;
            this.mskWedClose.Size = new System.Drawing.Size(105, 40);
            this.mskWedClose.TabIndex = 444;
            this.mskWedClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskWedOpen
            // 
            this.mskWedOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskWedOpen.CustomFormat = "HH:mm";
            this.mskWedOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskWedOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskWedOpen.Location = new System.Drawing.Point(85, 180);
            this.mskWedOpen.Name = "mskWedOpen";
            this.mskWedOpen.ShowUpDown = true;
            this.mskWedOpen.Size = new System.Drawing.Size(105, 40);
            this.mskWedOpen.TabIndex = 443;
            this.mskWedOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(200, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 40);
            this.label2.TabIndex = 442;
            this.label2.Text = "~";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskTueClose
            // 
            this.mskTueClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskTueClose.CustomFormat = "HH:mm";
            this.mskTueClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskTueClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskTueClose.Location = new System.Drawing.Point(445, 113);
            this.mskTueClose.Name = "mskTueClose";
            this.mskTueClose.ShowUpDown = true;
            this.mskTueClose.Size = new System.Drawing.Size(105, 40);
            this.mskTueClose.TabIndex = 441;
            this.mskTueClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskTueOpen
            // 
            this.mskTueOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskTueOpen.CustomFormat = "HH:mm";
            this.mskTueOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskTueOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskTueOpen.Location = new System.Drawing.Point(85, 113);
            this.mskTueOpen.Name = "mskTueOpen";
            this.mskTueOpen.ShowUpDown = true;
            this.mskTueOpen.Size = new System.Drawing.Size(105, 40);
            this.mskTueOpen.TabIndex = 440;
            this.mskTueOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // label94
            // 
            this.label94.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label94.ForeColor = System.Drawing.Color.Black;
            this.label94.Location = new System.Drawing.Point(196, 46);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(200, 40);
            this.label94.TabIndex = 439;
            this.label94.Text = "~";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mskMonClose
            // 
            this.mskMonClose.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskMonClose.CustomFormat = "HH:mm";
            this.mskMonClose.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskMonClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskMonClose.Location = new System.Drawing.Point(445, 46);
            this.mskMonClose.Name = "mskMonClose";
            this.mskMonClose.ShowUpDown = true;
            this.mskMonClose.Size = new System.Drawing.Size(105, 40);
            this.mskMonClose.TabIndex = 438;
            this.mskMonClose.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // mskMonOpen
            // 
            this.mskMonOpen.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskMonOpen.CustomFormat = "HH:mm";
            this.mskMonOpen.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskMonOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskMonOpen.Location = new System.Drawing.Point(85, 46);
            this.mskMonOpen.Name = "mskMonOpen";
            this.mskMonOpen.ShowUpDown = true;
            this.mskMonOpen.Size = new System.Drawing.Size(105, 40);
            this.mskMonOpen.TabIndex = 437;
            this.mskMonOpen.Value = new System.DateTime(2009, 2, 19, 0, 0, 0, 0);
            // 
            // ckMonOpen
            // 
            this.ckMonOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckMonOpen.Checked = false;
            this.ckMonOpen.CheckedBackgroundImage = null;
            this.ckMonOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckMonOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckMonOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckMonOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckMonOpen.LanguageID = "";
            this.ckMonOpen.Location = new System.Drawing.Point(42, 46);
            this.ckMonOpen.Name = "ckMonOpen";
            this.ckMonOpen.Size = new System.Drawing.Size(37, 40);
            this.ckMonOpen.TabIndex = 436;
            this.ckMonOpen.TagEx = null;
            this.ckMonOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckSunOpen
            // 
            this.ckSunOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckSunOpen.Checked = false;
            this.ckSunOpen.CheckedBackgroundImage = null;
            this.ckSunOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckSunOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckSunOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSunOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckSunOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckSunOpen.LanguageID = "";
            this.ckSunOpen.Location = new System.Drawing.Point(42, 448);
            this.ckSunOpen.Name = "ckSunOpen";
            this.ckSunOpen.Size = new System.Drawing.Size(37, 40);
            this.ckSunOpen.TabIndex = 432;
            this.ckSunOpen.TagEx = null;
            this.ckSunOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckSatOpen
            // 
            this.ckSatOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckSatOpen.Checked = false;
            this.ckSatOpen.CheckedBackgroundImage = null;
            this.ckSatOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckSatOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckSatOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSatOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckSatOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckSatOpen.LanguageID = "";
            this.ckSatOpen.Location = new System.Drawing.Point(42, 381);
            this.ckSatOpen.Name = "ckSatOpen";
            this.ckSatOpen.Size = new System.Drawing.Size(37, 40);
            this.ckSatOpen.TabIndex = 426;
            this.ckSatOpen.TagEx = null;
            this.ckSatOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckFriOpen
            // 
            this.ckFriOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckFriOpen.Checked = false;
            this.ckFriOpen.CheckedBackgroundImage = null;
            this.ckFriOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckFriOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckFriOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFriOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckFriOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckFriOpen.LanguageID = "";
            this.ckFriOpen.Location = new System.Drawing.Point(42, 314);
            this.ckFriOpen.Name = "ckFriOpen";
            this.ckFriOpen.Size = new System.Drawing.Size(37, 40);
            this.ckFriOpen.TabIndex = 420;
            this.ckFriOpen.TagEx = null;
            this.ckFriOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckThuOpen
            // 
            this.ckThuOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckThuOpen.Checked = false;
            this.ckThuOpen.CheckedBackgroundImage = null;
            this.ckThuOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckThuOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckThuOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckThuOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckThuOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckThuOpen.LanguageID = "";
            this.ckThuOpen.Location = new System.Drawing.Point(42, 247);
            this.ckThuOpen.Name = "ckThuOpen";
            this.ckThuOpen.Size = new System.Drawing.Size(37, 40);
            this.ckThuOpen.TabIndex = 414;
            this.ckThuOpen.TagEx = null;
            this.ckThuOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckWedOpen
            // 
            this.ckWedOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckWedOpen.Checked = false;
            this.ckWedOpen.CheckedBackgroundImage = null;
            this.ckWedOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckWedOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckWedOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWedOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckWedOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckWedOpen.LanguageID = "";
            this.ckWedOpen.Location = new System.Drawing.Point(42, 180);
            this.ckWedOpen.Name = "ckWedOpen";
            this.ckWedOpen.Size = new System.Drawing.Size(37, 40);
            this.ckWedOpen.TabIndex = 408;
            this.ckWedOpen.TagEx = null;
            this.ckWedOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckTueOpen
            // 
            this.ckTueOpen.BackColor = System.Drawing.Color.Transparent;
            this.ckTueOpen.Checked = false;
            this.ckTueOpen.CheckedBackgroundImage = null;
            this.ckTueOpen.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckTueOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckTueOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTueOpen.ForeColor = System.Drawing.Color.Navy;
            this.ckTueOpen.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckTueOpen.LanguageID = "";
            this.ckTueOpen.Location = new System.Drawing.Point(42, 113);
            this.ckTueOpen.Name = "ckTueOpen";
            this.ckTueOpen.Size = new System.Drawing.Size(37, 40);
            this.ckTueOpen.TabIndex = 407;
            this.ckTueOpen.TagEx = null;
            this.ckTueOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(465, 32);
            this.label1.TabIndex = 355;
            this.label1.Tag = "5805";
            this.label1.Text = "Opening Time && Closing Time by Days";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(737, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 356;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new MouseEventHandler(this.btnClose_MouseClick);
            // 
            // F_SET_STOREOPTION_DAY_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_STOREOPTION_DAY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_STOREOPTION_DAY_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
