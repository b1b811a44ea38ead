/*
 * Shows the stored 'CW' rows of BAS_D, each a container name with a weight in FILED1, and lets the
 * user add, rename, hide, show or save them. LoadGrid queries the rows and DrawGrid fills the
 * grid, keeping each DataRow in the grid row's UserData; the edit fields, save, hide-toggle and
 * delete handlers all read that DataRow back through grdList.Row. When a serial weight scale is
 * configured, LoadScale builds an IWeightScale, the timer polls it and each response fills the
 * weight box; otherwise the weight is typed by hand. A snapshot of the controls, retaken after
 * each reload and row pick, lets the close button ask about unsaved edits.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using PrintXP.WeightScale;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_TARE : POSForm
    {
        #region member
        /// <summary>
        /// Strikeout grid style that marks hidden rows; built once in InitSetStyle and put on or
        /// taken off a whole row.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle m_hideStyle = null;
        /// <summary>
        /// Snapshot of the controls from OperationsUtil.GetControl, compared with the live form on
        /// close to detect unsaved edits.
        /// </summary>
        private List<string> m_currentlist;
        /// <summary>
        /// Timer ticks since the last scale response; ResponseReceived resets it to zero.
        /// </summary>
        private int resinterval;
        /// <summary>
        /// Connected scale, or null when none is configured, its unit is not mapped or opening it
        /// fails; null keeps the timer off.
        /// </summary>
        private IWeightScale ttt;
        /// <summary>
        /// Unit text that LoadScale maps to the scale's target unit; only "Kg", "Ea", "g", "oz" and
        /// "lb" give a scale.
        /// </summary>
        private string unit = clsConfig.codeval(clsConfig.codevals("CF118", 5));
        #endregion

        #region Load(), Internal Method
        /// <summary>
        /// The hide style must be added to the grid's styles before ApplyStyles runs so hidden rows
        /// can use it.
        /// </summary>
        public F_CODE_TARE()
        {
            // Additional form initializer.
            InitializeComponent();

            // Additional grid initializer.
            this.InitSetStyle();
            this.grdList.ApplyStyles();
        }

        private void F_CODE_TARE_Load(object sender, EventArgs e)
        {
            // The grid is loaded before the scale so a scale failure still leaves the list usable.
            LoadGrid();
            LoadScale();
            // Without a scale the weight box is enabled for manual entry; with one it stays
            // read-only and is filled by responses.
            if(ttt == null)
            {
                txtWeight.Enabled = true;
            }
            else
            {
                // Subscribe before starting the timer so the first query's reply is handled.
                ttt.ResponseReceived += new WeightScaleReponseReceivedEventHandler(ttt_ResponseReceived);
                timer1.Enabled = true;
                txtWeight.Enabled = false;
            }
            // Snapshot taken last, after all fields are set, so the close check starts from a
            // clean state.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void InitSetStyle()
        {
            // Background is copied from the Normal style so a hidden row differs only by strikeout
            // and text colour.
            this.m_hideStyle = this.grdList.Styles.Add("HideStyle");
            this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
            this.m_hideStyle.BackColor = this.grdList.Styles.Normal.BackColor;
        }

        #endregion
        #region BASE Method
        private void LoadGrid()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                // Only 'CW' rows are read; FILED1 holds the weight shown in the third column.
                strQuery.AppendLine("SELECT BASD_CODE,HIDE, NAME, FILED1 FROM BAS_D WHERE BASH_CODE = 'CW' ");
                // Without Show All the query drops hidden rows; DrawGrid repeats the same filter
                // on the result.
                if (!this.chkShowAll.Checked)
                {
                    strQuery.AppendLine("  AND HIDE = 0 ");
                }
                strQuery.AppendLine("ORDER BY NAME ");

                // Redraw is turned off while rows are rebuilt; DrawGrid or the catch block turns
                // it back on.
                this.grdList.Redraw = false;

                DataTable dt = new DataTable();
                DBManager _DBManager = cGlobal.GetDBManager("COMMON");
                if (_DBManager.SelectQuery(strQuery.ToString(), dt))
                {
                    DrawGrid(dt);
                }
            }
            catch(Exception ex)
            {
                // Redraw is restored here because DrawGrid is skipped when the query throws.
                this.grdList.Redraw = true;
                using (var message = new F_BAS_MESSAGE("Error", ex.Message))
                    message.ShowDialog();
            }
        }

        private void DrawGrid(System.Data.DataTable _dtResult)
        {
            // Keeps only the header row, so grid data rows start at 1.
            this.grdList.Rows.Count = 1;

            // Grid row number of the next added row, used to style that row; it only counts rows
            // that were added.
            int index = 1;
            for (int i = 0; i < _dtResult.Rows.Count; ++i)
            {
                if (this.chkShowAll.Checked || _dtResult.Rows[i]["HIDE"].ToString() != "1")
                {
                    C1.Win.C1FlexGrid.Row grdRW = this.grdList.Rows.Add();
                    // Column 0 is a true/false flag for HIDE; a click on it in grdList_Click
                    // toggles the row's hidden state.
                    grdRW[0] = (_dtResult.Rows[i]["HIDE"].ToString() == "1");
                    grdRW[1] = _dtResult.Rows[i]["NAME"];
                    grdRW[2] = _dtResult.Rows[i]["FILED1"];
                    // The source DataRow is kept on the grid row so the click, save and delete
                    // handlers can get its BASD_CODE and HIDE.
                    grdRW.UserData = _dtResult.Rows[i];

                    C1.Win.C1FlexGrid.CellRange rng = new C1.Win.C1FlexGrid.CellRange();
                    if (_dtResult.Rows[i]["HIDE"].ToString() == "1")
                    {
                        // The range spans from the first non-fixed column to the last, so the
                        // strikeout covers the whole row.
                        rng = this.grdList.GetCellRange(index, this.grdList.Cols.Fixed, index, this.grdList.Cols.Count - 1);
                        rng.Style = m_hideStyle;
                    }

                    index++;
                }
            }

            // Clearing the selection and both fields after a reload means the next save inserts
            // unless a row is picked again.
            this.grdList.Row = -1;
            this.grdList.Redraw = true;

            this.txtContainer.Text = string.Empty;
            this.txtWeight.Text = string.Empty;
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void LoadScale()
        {
            if (!string.IsNullOrEmpty(clsConfig.GetMODEL("W00").Trim()))
            {
                // Unit label and weight caption come from fields 5 and 4 of the W00 model code;
                // they are set even when no port is configured.
                lblUnit.Text = clsConfig.codeval(clsConfig.codevals(clsConfig.GetMODEL("W00"), 5));
                lbRate.Text = clsConfig.getmsg("5353") + " (UOM: " + clsConfig.codevals(clsConfig.GetMODEL("W00"),4)
                    + " " + clsConfig.codeval(clsConfig.codevals(clsConfig.GetMODEL("W00"),5)) + ")";
            }

            // A scale is only opened when W00 has a port; otherwise ttt stays null and weight is
            // entered manually.
            if (!string.IsNullOrEmpty(clsConfig.GetPORT("W00").Trim()))
            {
                try
                {
                    string sourceunit = clsConfig.codeval(clsConfig.codevals(clsConfig.GetMODEL("W00"), 5));
                    WeightInfo.WeightUnit targetd = WeightInfo.WeightUnit.unknown;

                    switch (unit)
                    {
                        case "Kg":
                            targetd = WeightInfo.WeightUnit.kilogram;
                            break;
                        case "Ea":
                            targetd = WeightInfo.WeightUnit.piece;
                            break;
                        case "g":
                            targetd = WeightInfo.WeightUnit.gram;
                            break;
                        case "oz":
                            targetd = WeightInfo.WeightUnit.ounce;
                            break;
                        case "lb":
                            targetd = WeightInfo.WeightUnit.pound;
                            break;
                    }

                    // An unmapped unit leaves the scale null, so the form falls back to manual
                    // entry.
                    if (targetd == WeightInfo.WeightUnit.unknown)
                    {
                        ttt = null;
                    }
                    else
                    {
                        // Scale class is chosen by model code: a "CAS" prefix, AB6702 or AB6710,
                        // or AB6712; any other model leaves ttt null.
                        if (clsConfig.codeval(clsConfig.GetMODEL("W00")).StartsWith("CAS") == true)
                        {
                            ttt = new CASWeightScale(PRINTHILL.clsPOSScale.GetSerialPortSetting(clsConfig.GetPORT("W00"), clsConfig.codeval(clsConfig.GetMODEL("W00"))), targetd, 50);
                        }
                        else if (clsConfig.codeval(clsConfig.GetMODEL("W00")).Equals("AB6702") || clsConfig.codeval(clsConfig.GetMODEL("W00")).Equals("AB6710"))
                        {
                            ttt = new AveryWeightScale(PRINTHILL.clsPOSScale.GetSerialPortSetting(clsConfig.GetPORT("W00"), clsConfig.codeval(clsConfig.GetMODEL("W00"))), targetd, 50);
                        }
                        else if (clsConfig.codeval(clsConfig.GetMODEL("W00")).Equals("AB6712"))
                        {
                            ttt = new AveryWeightScale_6712(PRINTHILL.clsPOSScale.GetSerialPortSetting(clsConfig.GetPORT("W00"), clsConfig.codeval(clsConfig.GetMODEL("W00"))), targetd, 50);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed open is only written to the console; the form continues with manual
                    // entry.
                    ttt = null;
                    Console.WriteLine("WeightScale Open Error:    " + ex.Message);
                }
            }
        }
        #endregion

        #region Event
        private void grdList_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and -1 means nothing is selected, so both are ignored.
            if (grdList.Row < 1)
            {
                return;
            }

            DataRow drData = grdList.Rows[grdList.Row].UserData as DataRow;

            // Picking a row copies its name and weight into the edit fields, which makes a later
            // save update this row.
            txtContainer.Text = drData["NAME"].ToString();
            txtWeight.Text = drData["FILED1"].ToString();

            // A click in column 0 toggles HIDE and saves at once instead of just selecting the
            // row.
            if (this.grdList.Col == 0)
            {
                C1.Win.C1FlexGrid.CellRange rng = new C1.Win.C1FlexGrid.CellRange();
                rng = this.grdList.GetCellRange(this.grdList.Row, this.grdList.Cols.Fixed, this.grdList.Row, this.grdList.Cols.Count - 1);

                // Showing a hidden row needs no confirmation; hiding one asks first and a non-OK
                // answer leaves it unchanged.
                if (drData["HIDE"].ToString() == "1")
                {
                    drData["HIDE"] = "0";
                    rng.Style = null;
                }
                else
                {
                    using (var message = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YESNO))
                    {
                        if(message.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        drData["HIDE"] = "1";
                        rng.Style = m_hideStyle;
                    }
                }
                // The update reads HIDE from this same DataRow, so the flag just changed is what
                // gets written; name and weight come from the fields just filled from the row.
                LocalSaveProcess(drData["BASD_CODE"].ToString());
                LoadGrid();
                return;
            }
            // A plain selection retakes the snapshot so loading a row's values doesn't count as an
            // unsaved change.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Field 16 of CF118 is the weight step; zero or less turns the step check off.
            decimal MinDeciMalTare = Convert.ToDecimal(clsUtil.str2float(clsConfig.codevals("CF118", 16), false));
            decimal CheckTare = 0;

            if (string.IsNullOrEmpty(this.txtContainer.Text.Trim()) || string.IsNullOrEmpty(this.txtWeight.Text.Trim()))
            {
                using (var message = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                    message.ShowDialog();
                this.txtContainer.Focus();
                return;
            }

            CheckTare = Convert.ToDecimal(clsUtil.str2float(txtWeight.Text, false));

            // Rejects weights that are not a whole multiple of the step, e.g. step 0.5 and weight
            // 1.2 gives remainder 0.2 and is refused, while 1.5 gives 0 and passes.
            if (MinDeciMalTare > 0 && CheckTare % MinDeciMalTare > 0 && CheckTare >= 0)
            {
                using (var message = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2429")))
                    message.ShowDialog();
                return;
            }

            SaveProcess();
        }

        private void SaveProcess()
        {
            bool successed = false;
            string BASD_CODE = string.Empty;

            // With a row selected the save updates that BASD_CODE; with none (after New or a
            // reload) the code stays empty and an insert is made.
            if (this.grdList.Row > 0)
            {
                DataRow drData = grdList.Rows[grdList.Row].UserData as DataRow;
                BASD_CODE = drData["BASD_CODE"].ToString();
            }

            // Names must be unique among 'CW' rows; the edited row itself is excluded from the
            // check.
            if (ExistsName(this.txtContainer.Text.Trim(), BASD_CODE))
            {
                using (var message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                    message.ShowDialog();
                return;
            }

            successed = LocalSaveProcess(BASD_CODE);

            if (successed)
            {
                using (var message = new F_BAS_MESSAGE("state", clsConfig.getmsg("1000")))
                    message.ShowDialog();
                // The grid is reloaded only on success; LocalSaveProcess shows its own message on
                // failure.
                LoadGrid();
            }
        }

        private bool ExistsName(string _name, string _basdcode)
        {
            StringBuilder strQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            strQuery.AppendLine("SELECT * FROM BAS_D ");
            strQuery.AppendLine("WHERE NAME = @name ");
            strQuery.AppendLine("  AND BASH_CODE = 'CW' ");
            // When editing, the current row is excluded so saving it under its own name is not
            // reported as a duplicate.
            if (!string.IsNullOrEmpty(_basdcode.Trim()))
            {
                strQuery.AppendLine("  AND BASD_CODE <> @basd_code ");
                cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = _basdcode;
            }
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = _name;
            cmd.CommandText = strQuery.ToString();

            DataTable dt = new DataTable();

            DBManager _DBManager = cGlobal.GetDBManager("COMMON");
            // A failed query counts as no duplicate, so the save goes ahead.
            if (_DBManager.SelectQuery(cmd, dt))
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        private bool LocalSaveProcess(string _basdcode)
        {
            StringBuilder strQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            // An empty code means insert, any other code means update of that 'CW' row.
            if (!string.IsNullOrEmpty(_basdcode))
            {
                //수정
                strQuery.AppendLine("UPDATE BAS_D ");
                strQuery.AppendLine("SET NAME = @name ");
                strQuery.AppendLine("	, HIDE = @hide ");
                strQuery.AppendLine("	, FILED1 = @filed1 ");
                // Updates clear FILED2 to FILED5, so only name, hide flag and weight are kept.
                strQuery.AppendLine("	, FILED2 = '' ");
                strQuery.AppendLine("	, FILED3 = '' ");
                strQuery.AppendLine("	, FILED4 = '' ");
                strQuery.AppendLine("	, FILED5 = '' ");
                strQuery.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = 'CW' ");

                cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtContainer.Text.Trim();
                // HIDE comes from the selected grid row's DataRow, so this branch needs a selected
                // row; any value other than "1" is written as "0".
                cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = ((DataRow)grdList.Rows[grdList.Row].UserData)["HIDE"].ToString() == "1" ? "1" : "0";
                cmd.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = this.txtWeight.Text.Trim();
                cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = _basdcode;
            }
            else
            {
                //추가
                string sCreatmaxCode = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT ISNULL(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE ='CW'");

                strQuery.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, FILED1, FILED2, FILED3, FILED4, FILED5) ");
                // New rows are always stored visible (HIDE '0').
                strQuery.AppendLine("VALUES ('CW', @basd_code, @name, '0', @filed1, '', '', '', '')");
                cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = sCreatmaxCode;
                cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtContainer.Text.Trim();
                cmd.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = this.txtWeight.Text.Trim();

            }

            cmd.CommandText = strQuery.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                return true;
            }
            using (var message = new F_BAS_MESSAGE("state", clsConfig.getmsg("5638")))
                message.ShowDialog();

            return false;
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdList.Row < 1)
            {
                return;
            }

            DataRow drData = grdList.Rows[grdList.Row].UserData as DataRow;
            if (LocalDeleteProcess(drData))
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// Delete only sets HIDE to '1'; the row stays in BAS_D and shows again, struck out, under
        /// Show All.
        /// </summary>
        private bool LocalDeleteProcess(DataRow _drData)
        {
            StringBuilder strQuery = new StringBuilder();
            strQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            strQuery.AppendLine("UPDATE BAS_D ");
            strQuery.AppendLine("SET HIDE = '1' ");
            strQuery.AppendLine("WHERE BASH_CODE = 'CW' ");
            strQuery.AppendLine("  AND BASD_CODE = @basd_code ");
            cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = _drData["BASD_CODE"].ToString();
            cmd.CommandText = strQuery.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Toggling Show All rebuilds the grid with or without hidden rows, which also clears the
        /// fields.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Keyboard);
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtContainer.Text = string.Empty;
            this.txtWeight.Text = string.Empty;
            // Clearing the selection makes the next save take the insert path.
            this.grdList.Row = -1;
            this.txtContainer.Focus();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the list up by 6 rows.
            grdList.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the list down by 6 rows.
            grdList.TopRow += 6;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only asks when the controls differ from the last snapshot; otherwise closes with
            // Cancel.
            if (!OperationsUtil.GetCompareResult(m_currentlist, this))
                using (var message = new F_BAS_MESSAGE(clsConfig.getmsg("1154"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (message.ShowDialog() == DialogResult.OK)
                    {
                        // Runs the full save validation; the form then closes after either choice,
                        // whether or not that save went through.
                        btnSave_MouseClick(null, null);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    this.Close();
                }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Runs every 150 ms only when a scale exists; each tick sends a weight query.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            resinterval++;
            ttt.QueryWeightScale();
            // More than 20 ticks without a response, about 3 seconds, shows message 2428 when the
            // scale has no received data.
            if (resinterval > 20 && ttt.ReceivedData == null)
            {
                lblMessage.Text = (clsConfig.getmsg("2428"));
            }
        }

        void ttt_ResponseReceived(object sender, WeightScaleResponseArgs e)
        {
            // Any response resets the silence count and restores the normal footer message.
            resinterval = 0;
            txtWeight.Text = e.WeightInfo.Weight.ToString();
            lblMessage.Text = clsConfig.getmsg("5697");
        }

        private void F_CODE_TARE_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before the scale is disposed so no tick queries a disposed
            // scale.
            this.timer1.Enabled = false;
            if(ttt != null) ttt.Dispose();
        }
    }
}
