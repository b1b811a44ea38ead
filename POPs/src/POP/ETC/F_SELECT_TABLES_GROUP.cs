/*
 * Shows a modal picker of table groups read from TAB_GROUP where HIDE is '0', 25 per page on the
 * 5x5 grid of radio buttons. The constructor loads every row into emptb and works out the last
 * page index; Load fills page 0, and the previous and next buttons move cu_pagenum and refill the
 * grid through disppage. Each filled button holds a TABLESGROUPINFO in its Tag, and clicking it
 * records the code and name and calls RunProcess, which closes the form with OK. Callers read the
 * result through GetSelCurrencyCode and GetSelCurrencyName.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;

namespace POP.ETC
{
    public partial class F_SELECT_TABLES_GROUP : POSForm
    {
        /// <summary>
        /// Read by ResetAllControl, so it must be set before the form loads for the select-all
        /// button to appear.
        /// </summary>
        public bool AllowSelectAll;
        public bool SelectAll;
        #region Class-Level Declarations
        /// <summary>
        /// Holds all visible groups for the life of the form; disppage reads pages out of it by row
        /// index.
        /// </summary>
        DataTable emptb = new DataTable();
        private struct TABLESGROUPINFO
        {
            public string groupname;
            public string groupcode;
        }
        /// <summary>
        /// Zero-based index of the last page, so one page of rows gives 0.
        /// </summary>
        private int max_pagenum = 0;
        private int cu_pagenum = 0;
        /// <summary>
        /// Page size, equal to the 25 grid buttons; disppage also uses a literal 25 when mapping
        /// rows to buttons, so both must change together.
        /// </summary>
        private int M_PAGEBASE = 25;
        private string m_selgroupcode = string.Empty;
        private string m_selgroupname = string.Empty;
        private bool AvailableOnly = false;
        #endregion

        public F_SELECT_TABLES_GROUP()
        {
            InitializeComponent();
            LoadTablesGroup(string.Empty);
        }

        #region Event Handler
        private void F_SELECT_TABLES_GROUP_Load(object sender, EventArgs e)
        {
            this.ResetAllControl();
            this.disppage(0);
        }
        #endregion

        #region Method
        /// <summary>
        /// For 53 rows, 53 % 25 = 3 and 53 / 25 = 2, so max_pagenum is 2 (pages 0 to 2); for
        /// exactly 50 rows the remainder is 0 and it becomes 1. With no rows it stays 0.
        /// </summary>
        private void LoadTablesGroup(string _condition)
        {
            StringBuilder _sql = new StringBuilder();
            _sql.AppendLine("SELECT TABG_CODE AS GROUPCODE");
            _sql.AppendLine(", NAME AS GROUPNAME");
            _sql.AppendLine("FROM TAB_GROUP");
            _sql.AppendLine("WHERE HIDE = '0'");
            if (cGlobal.GetDBManager("COMMON").SelectQuery(_sql.ToString(), emptb))
            {
                int _max_number = emptb.Rows.Count % M_PAGEBASE;
                int _length_of_table = emptb.Rows.Count / M_PAGEBASE;
                if (_max_number == 0 && emptb.Rows.Count != 0)
                {
                    max_pagenum = _length_of_table - 1;
                }
                if (_max_number != 0)
                {
                    max_pagenum = _length_of_table;
                }
                // Prev starts disabled because the form always opens on page 0.
                if (max_pagenum != 0)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                this.ResetAllControl();
            }
        }
        private void btnRun_Click(object sender, EventArgs e)
        {
            RunProcess();
        }
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog, so any path that sets it ends
        /// the dialog.
        /// </summary>
        private void RunProcess()
        {
            // With no group chosen, only the select-all path may close the dialog; it does so with
            // the code "All".
            if (string.IsNullOrEmpty(m_selgroupcode))
            {
                if (!SelectAll)
                {
                    using (F_BAS_MESSAGE _F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1848")))
                    {
                        _F_BAS_MESSAGE.ShowDialog();
                    }
                }
                else
                {
                    m_selgroupcode = "All";
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        private void ResetColors()
        {
            for (int i = 1; i < M_PAGEBASE + 1; i++)
            {
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _POSCHKButton = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                if (_POSCHKButton.Visible == true)
                {
                    _POSCHKButton.Checked = false;
                }
            }
        }
        /// <summary>
        /// Hides and clears all 25 buttons, so buttons past the last row of a short page stay
        /// hidden and carry no Tag.
        /// </summary>
        private void ResetAllControl()
        {
            this.lblcurrencyname.Text = "";
            for (int i = 1; i < M_PAGEBASE + 1; i++)
            {
                // Finds the button by the name InitGroupButton gives it, "poschkButton" plus its
                // one-based index.
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _POSCHKButton = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                _POSCHKButton.Visible = false;
                _POSCHKButton.Tag = null;
                _POSCHKButton.Text = "";
                _POSCHKButton.Checked = false;
            }
            if (AllowSelectAll)
                this.btnSelectAll.Visible = true;
        }
        /// <summary>
        /// Maps the page to one-based rows; for page 2 of 53 rows the range 51 to 75 is clamped to
        /// 51 to 53, filling buttons 1 to 3.
        /// </summary>
        private void disppage(int _page)
        {
            this.ResetAllControl();
            int _uplimit_page = _page * M_PAGEBASE + 1;
            int _downlimit_page = _page * M_PAGEBASE + ((0 + M_PAGEBASE) - 1) + 1;
            if (emptb.Rows.Count < _downlimit_page)
            {
                _downlimit_page = emptb.Rows.Count;
            }
            for (int i = _uplimit_page; i < _downlimit_page + 1; i++)
            {
                DataRow _DataRow = emptb.Rows[i - 1];
                // The button number comes from cu_pagenum, not _page, so callers must pass the
                // current page.
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _POSCHKButton = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + ((i) - ((cu_pagenum) * 25)).ToString()];
                F_SELECT_TABLES_GROUP.TABLESGROUPINFO _TABLESGROUPINFO;
                _TABLESGROUPINFO = new F_SELECT_TABLES_GROUP.TABLESGROUPINFO();
                _POSCHKButton.Text = _DataRow["groupname"].ToString().Trim();
                _TABLESGROUPINFO.groupcode = _DataRow["groupcode"].ToString().Trim();
                _TABLESGROUPINFO.groupname = _DataRow["groupname"].ToString().Trim();
                _POSCHKButton.Visible = true;
                _POSCHKButton.Tag = _TABLESGROUPINFO;
            }
        }
        /// <summary>
        /// Next stays disabled on the last page, so the index never passes max_pagenum.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cu_pagenum < max_pagenum)
            {
                cu_pagenum++;
            }
            if (cu_pagenum == max_pagenum)
            {
                this.disppage(cu_pagenum);
            }
            else if (cu_pagenum < max_pagenum)
            {
                this.disppage(cu_pagenum);
            }
            btnPrev.Enabled = true;
            if (cu_pagenum < max_pagenum)
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }
        }
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (cu_pagenum > 0)
            {
                cu_pagenum--;
            }
            if (cu_pagenum == 0)
            {
                this.disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else if (cu_pagenum > 0)
            {
                this.disppage(cu_pagenum);
            }
            btnNext.Enabled = true;
        }

        private void poschkButton1_Click(object sender, EventArgs e)
        {
            POSCHKButton pbdb = (POSCHKButton)sender;
            if (pbdb != null)
            {
                this.ResetColors();
                pbdb.Checked = true;
                pbdb.SetColor();
                m_selgroupcode = ((TABLESGROUPINFO)pbdb.Tag).groupcode;
                m_selgroupname = ((TABLESGROUPINFO)pbdb.Tag).groupname;
                this.lblcurrencyname.Text = pbdb.Text;
            }
        }
        /// <summary>
        /// Returns the chosen group code, "All" after select-all, or an empty string if nothing was
        /// chosen.
        /// </summary>
        public string GetSelCurrencyCode()
        {
            return m_selgroupcode;
        }
        public string GetSelCurrencyName()
        {
            return m_selgroupname;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Wired to the Click of every grid button, so one tap on a filled button records its group
        /// and closes the dialog through RunProcess.
        /// </summary>
        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbdb = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;
            if (pbdb.Checked)
            {
                m_selgroupcode = ((TABLESGROUPINFO)pbdb.Tag).groupcode;
                m_selgroupname = ((TABLESGROUPINFO)pbdb.Tag).groupname;
                this.lblcurrencyname.Text = pbdb.Text;
                this.RunProcess();
            }
        }
        /// <summary>
        /// Sets SelectAll first so RunProcess takes the "All" path when no group code is recorded.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll = true;
            btnRun_Click(btnRun, null);
        }
        #endregion
    }
}
