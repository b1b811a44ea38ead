/*
 * Shows the visible 'ST' rows of BAS_D from the COMMON database as a paged grid of sixteen radio
 * buttons, and lets the user add, edit or hide one and pick one to return. LoadStateData queries
 * the rows and hands them to DrawSateButton, which fills the page named by CURRENT_PAGE and
 * enables Prev and Next. Checking a button stores it in m_StateButton and copies its two text
 * lines into txtState and txtDesc. Save then updates that row, or inserts a new one when no button
 * is held. NewProcess redraws and clears the inputs after every save, hide and page move, and
 * GetStateData reads the held button after Select closes the form with OK.
 */
#region Namespace

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using RENRAVEL.CustomControl.CheckedButtons;

using ZENMETOR.Util;
using POPs;

#endregion

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STATE_ADD : POSForm
    {
        #region Local Variable
        /// <summary>
        /// Starts at 16 but is replaced on every draw by the page count from CalcPageCnt, so it
        /// counts pages, not buttons.
        /// </summary>
        private int MAX_PAGE = 16;

        /// <summary>
        /// Zero-based page index, 0 until Prev or Next changes it.
        /// </summary>
        private int CURRENT_PAGE;

        /// <summary>
        /// Null means Save inserts a new row; otherwise Save and Delete target the BASD_CODE in
        /// this button's Tag.
        /// </summary>
        private PBImgRadioButton m_StateButton = null;
        #endregion

        #region Local Constructor
        public F_SET_STATE_ADD()
        {
            // Must come first: LoadStateData finds the buttons by name inside tlpMenu.
            this.InitializeComponent();

            try
            {
                this.LoadStateData();
            }
            catch
            {
                // Any failure in the first load is rethrown as a plain Exception with an empty
                // message, so the form is not constructed.
                throw new Exception("");
            }
        }
        #endregion

        #region Private Method

        #region LoadStateData
        private void LoadStateData()
        {
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("SELECT * FROM BAS_D");
            sbSQL.AppendLine("WHERE BASH_CODE = 'ST'");
            // Delete only sets HIDE to '1', so this filter is what takes hidden rows off the grid.
            sbSQL.AppendLine("   AND HIDE <> '1'");

            DataTable dtResult = new DataTable();

            // If the query returns false, the buttons keep whatever they showed before.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dtResult) == true)
            {
                this.DrawSateButton(dtResult);
            }
        }
        #endregion

        #region DrawSateButton
        private void DrawSateButton(DataTable _dtResult)
        {
            // With no visible rows, the first page is drawn, so every button below is emptied and
            // disabled. The designer creates them disabled.
            if (_dtResult.Rows.Count == 0)
            {
                CURRENT_PAGE = 0;
            }

            int i = 1;

            DataRow[] dRslt = _dtResult.Select();

            // Ceiling division: 35 rows give 35 / 16 = 2 plus 1 for the remainder of 3, so 3
            // pages.
            MAX_PAGE = this.CalcPageCnt(dRslt.Length, 16);

            // k walks the row indexes of the current page while i walks btnState1 to btnState16;
            // page 1 covers rows 16 to 31.
            for (int k = (CURRENT_PAGE * 16); k < 16 * (CURRENT_PAGE + 1); ++k)
            {
                // Relies on the designer names btnState1 to btnState16; a renamed button would
                // come back null here.
                PBImgRadioButton btn = this.tlpMenu.Controls["btnState" + i.ToString()] as PBImgRadioButton;

                if (dRslt.Length <= k)
                {
                    btn.Text = string.Empty;
                    btn.Tag = null;
                    btn.Enabled = false;
                    btn.Checked = false;
                    btn.BackgroundImage = NResource._1btnOFF_116x58;
                }
                else
                {
                    // FILED1 and NAME go on two lines; btnState_CheckedChanged and GetStateData
                    // split the text back on "\r\n", which Environment.NewLine produces on
                    // Windows.
                    btn.Text = string.Format("{0}" + System.Environment.NewLine + "{1}", dRslt[k]["FILED1"].ToString(), dRslt[k]["NAME"].ToString());
                    // The Tag carries BASD_CODE into the WHERE clauses of Save and Delete.
                    btn.Tag = dRslt[k]["BASD_CODE"].ToString();
                    btn.Enabled = true;
                    btn.Checked = false;
                    btn.BackgroundImage = NResource._1btnON_116x58;
                }

                ++i;
            }

            // With 35 rows and 3 pages, page 0 allows only Next, page 1 allows both and page 2
            // allows only Prev.
            if (dRslt.Length > 16)
            {
                // 한페이지 넘겼을 때
                if (CURRENT_PAGE == 0)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                else if (CURRENT_PAGE == MAX_PAGE - 1)
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = true;
                }
                else if (CURRENT_PAGE < MAX_PAGE - 1)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                }
            }
            else
            {
                // With 16 rows or fewer, only page 0 sets the buttons; on any other page they keep
                // their last state.
                if (CURRENT_PAGE == 0)
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }
            }
        }

        private int CalcPageCnt(int _intDataCnt, int _intMaxCnt_Page)
        {
            // 16 rows give 1 page, 17 give 2, and 0 give 0.
            return (_intDataCnt / _intMaxCnt_Page) + ((_intDataCnt % _intMaxCnt_Page) == 0 ? 0 : 1);
        }
        #endregion

        #endregion

        #region Public Method

        /// <summary>
        /// Returns the first text line, the FILED1 value, of the held button; with none held,
        /// splitting "" yields one empty element, so the result is an empty string.
        /// </summary>
        public string GetStateData()
        {
            string[] _buffer;

            if (this.m_StateButton == null)
            {
                _buffer = System.Text.RegularExpressions.Regex.Split("", "\r\n");
            }
            else
            {
                _buffer = System.Text.RegularExpressions.Regex.Split(this.m_StateButton.Text.Trim(), "\r\n");
            }

            return _buffer[0].Trim();
        }
        #endregion

        #region btnSelect_MouseClick
        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            // Does not check for a selection; the caller reads GetStateData, which may return an
            // empty string.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region btnNew_MouseClick
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            this.NewProcess();
        }

        private void NewProcess()
        {
            // The redraw runs before the selection is cleared because unchecking a checked button
            // during the redraw can fire btnState_CheckedChanged and store that button again.
            this.LoadStateData();

            this.txtState.Clear();
            this.txtDesc.Clear();

            this.m_StateButton = null;
        }
        #endregion

        #region btnSave_MouseClick
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // A blank state entry ends Save without a query or a message.
            if (string.IsNullOrEmpty(this.txtState.Text.Trim()))
            {
                return;
            }

            StringBuilder sbSQL = new StringBuilder();

            if (this.m_StateButton == null)
            {
                sbSQL.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, HIDE, NAME, FILED1)");
                sbSQL.AppendLine("SELECT 'ST'");
                // The new code is one above the largest 'ST' code, or 100 when the group has no
                // rows: 105 gives 106.
                sbSQL.AppendLine("       , (SELECT ISNULL(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE = 'ST')");
                sbSQL.AppendLine("       , 0");
                // Quotes are doubled to fit inside the N'...' literal; NAME takes txtDesc and
                // FILED1 takes txtState, following the column list order.
                sbSQL.AppendLine(string.Format("    , N'{0}'", this.txtDesc.Text.Replace("'", "''").Trim()));
                sbSQL.AppendLine(string.Format("    , N'{0}'", this.txtState.Text.Replace("'", "''").Trim()));
            }
            else
            {
                sbSQL.AppendLine("UPDATE BAS_D");
                sbSQL.AppendLine(string.Format("SET NAME = N'{0}'", this.txtDesc.Text.Replace("'", "''").Trim()));
                sbSQL.AppendLine(string.Format("  , FILED1 = N'{0}'", this.txtState.Text.Replace("'", "''").Trim()));
                sbSQL.AppendLine("WHERE BASH_CODE = 'ST'");
                sbSQL.AppendLine(string.Format("  AND BASD_CODE = '{0}'", this.m_StateButton.Tag.ToString()));
            }

            // On success, message 1000 is shown and the form resets; on failure, message 1001 is
            // shown and the inputs stay for another try.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbSQL.ToString()) == true)
            {
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    form.ShowDialog();
                }

                this.NewProcess();
            }
            else
            {
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    form.ShowDialog();
                }
            }
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.m_StateButton == null)
            {
                return;
            }

            using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                // Only an OK result from the yes/no prompt goes on to hide the row.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sbSQL = new StringBuilder();

                    sbSQL.AppendLine("UPDATE BAS_D");
                    sbSQL.AppendLine("SET HIDE = '1'");
                    sbSQL.AppendLine("WHERE BASH_CODE = 'ST' ");
                    sbSQL.AppendLine(string.Format("  AND BASD_CODE = '{0}'", this.m_StateButton.Tag.ToString()));

                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbSQL.ToString()) == true)
                    {
                        using (F_BAS_MESSAGE form2 = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("1000")))
                        {
                            form2.ShowDialog();
                        }

                        this.NewProcess();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE form2 = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("1001")))
                        {
                            form2.ShowDialog();
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region btnPrev_MouseClick
        private void btnPrev_MouseClick(object sender, MouseEventArgs e)
        {
            // The page changes before NewProcess so that the redraw uses it; staying in range
            // depends on DrawSateButton having disabled the button at either end.
            CURRENT_PAGE--;

            this.NewProcess();
        }
        #endregion

        #region btnNext_MouseClick
        private void btnNext_MouseClick(object sender, MouseEventArgs e)
        {
            CURRENT_PAGE++;

            this.NewProcess();
        }
        #endregion


        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region btnState_CheckedChanged
        private void btnState_CheckedChanged(object sender, EventArgs e)
        {
            // Stored before Checked is tested, so the handler also keeps a button that is firing
            // because it was unchecked.
            this.m_StateButton = sender as PBImgRadioButton;

            if (this.m_StateButton.Checked == true)
            {
                string[] _buffer = System.Text.RegularExpressions.Regex.Split(this.m_StateButton.Text.Trim(), "\r\n");

                // Two lines fill both boxes; any other split, such as an empty button text, clears
                // them.
                if (_buffer.Length == 2)
                {
                    this.txtState.Text = _buffer[0].Trim();
                    this.txtDesc.Text = _buffer[1].Trim();
                }
                else
                {
                    this.txtState.Text = string.Empty;
                    this.txtDesc.Text = string.Empty;
                }
            }
        }
        #endregion

        #region btnKeyboard_Click
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.TEXT);
        }
        #endregion

        #region txtState_KeyPress
        private void txtState_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed keys pass through KeyPress, so this blocks typing '[' into the state box.
            if (e.KeyChar == '[')
            {
                e.Handled = true;
                return;
            }
        }
        #endregion
    }
}
