/*
 * A modal employee picker. It shows up to 25 employees per page on a fixed 5×5 grid of radio
 * buttons and returns the chosen employee's code and name to the caller. Each constructor picks a
 * query builder: LoadEmployee, LoadEmployeeList or LoadDeliveryPerson. The builder fills
 * allAvailableEmployees once, copies the rows that match the search box into emptb, and works out
 * the last page index. The Load event, the paging buttons and the search box then redraw pages
 * from emptb through disppage. Tapping a grid button records the employee and calls RunProcess,
 * which sets DialogResult, so callers read GetSelEmpcode and GetSelEmpName after ShowDialog
 * returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;
using System.Text;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POP.ETC
{
    public partial class F_SELECT_EMP
         : POSForm
    {
        /// <summary>
        /// Rows currently shown and paged: the subset of allAvailableEmployees whose EMPNAME
        /// contains the search text. disppage indexes into this table.
        /// </summary>
        private DataTable emptb = new DataTable();
        /// <summary>
        /// Full query result, loaded once per form. The search box re-filters from this table so it
        /// never has to query again.
        /// </summary>
        private DataTable allAvailableEmployees = new DataTable();

        /// <summary>
        /// Zero-based index of the last page. For example, 30 rows gives 30/25 = 1 with remainder
        /// 5, so the value is 1 (pages 0 and 1).
        /// </summary>
        private int max_pagenum = 0;
        /// <summary>
        /// Zero-based index of the page on screen. disppage uses it to map row numbers to button
        /// numbers, so it must equal the page being drawn.
        /// </summary>
        private int cu_pagenum  = 0; //시작페이지

        /// <summary>
        /// Matches the 25 buttons poschkButton1..poschkButton25 in tpEmps. Changing it without
        /// changing the grid breaks the name lookups.
        /// </summary>
        private const int M_PAGEBASE = 25; // 한화면 다스페이지 수

        /// <summary>
        /// Stored boxed in each visible grid button's Tag. The click handlers cast Tag back to this
        /// type to read the selection.
        /// </summary>
        private struct EMPINFO
        {
            public string empname;
            public string empcode;
        }

        /// <summary>
        /// Empty until a grid button is clicked. RunProcess treats empty as "nothing chosen", and
        /// the select-all path sets it to "All".
        /// </summary>
        private String m_selempcode = String.Empty;
        private String m_selempname = string.Empty;
        /// <summary>
        /// Read by ResetAllControl. Because the Load event calls ResetAllControl again, setting
        /// this after construction but before showing the form still makes the select-all button
        /// appear.
        /// </summary>
        public Boolean AllowSelectAll = false;
        /// <summary>
        /// Set by btnSelectAll_Click. It lets RunProcess close the form with OK even though no
        /// single employee was picked.
        /// </summary>
        public Boolean SelectAll = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public F_SELECT_EMP()
        {
            InitializeComponent();
            LoadEmployee(string.Empty);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="condition">condition</param>
        public F_SELECT_EMP(string condition)
        {

            InitializeComponent();
            LoadEmployee(condition);
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="emplyoees"></param>
        public F_SELECT_EMP(string[] emplyoees, int? FormTitleTag = null, int? EmployeeCaptionTag = null)
        {
            InitializeComponent();
            // Both tags must be stored before LoadEmployeeList runs, because it reads them to
            // choose the caption tags. A null keeps that method's defaults.
            lblFormTitle = FormTitleTag;
            lblEmployeeCaption = EmployeeCaptionTag;

            LoadEmployeeList(emplyoees);
        }
        private void F_SELECT_EMP_Load(object sender, System.EventArgs e)
        {
            // Page zero is drawn here, not in the constructors. cu_pagenum is still 0 at this
            // point, so disppage maps rows 1..25 onto buttons 1..25.
            ResetAllControl();
            disppage(0);
        }        
        /// <summary>
        /// Set by the bool constructor before LoadDeliveryPerson runs. It decides which of that
        /// method's two queries is built.
        /// </summary>
        private bool AvailableOnly = false;

        int? lblFormTitle = null;
        int? lblEmployeeCaption = null;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="_onlyAvailable"></param>
        public F_SELECT_EMP(bool _onlyAvailable)
        {
            InitializeComponent();
            // Must be assigned before LoadDeliveryPerson, which branches on it. The tag values set
            // next replace the designer's caption tags.
            this.AvailableOnly = _onlyAvailable;
            this.lbl_FCaption.Tag = "5910";
            this.label1.Tag = "5908";
            LoadDeliveryPerson();
        }

        private void LoadEmployee(string _condition)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT DISTINCT E.EMPLOYEE_CODE AS EMPCODE ");
            sbQuery.AppendLine("     , DBO.F_GETEMPNAME(E.EMPLOYEE_CODE) AS EMPNAME ");
            sbQuery.AppendLine("FROM EMPLOYEE_SECURITY ES");
            sbQuery.AppendLine("JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = ES.EMPLOYEE_CODE");

            // Only "Server" and "Cashier" change the query. Any other value, including the empty
            // string from the default constructor, keeps the plain employee join.
            switch (_condition)
            {
                case "Server":
                    // Appended straight after the JOIN line, so this becomes an extra condition in
                    // that join's ON clause rather than in the WHERE clause.
                    sbQuery.AppendLine(string.Format(" AND E.EmpRule = '{0}'", (int)Models.Enum.EmpRulesEnum.Waiter));//Server
                    this.lbl_FCaption.Tag = "6009";
                    this.label1.Tag = "6011";
                    break;
                case "Cashier":
                    // Restricts the result to employees whose security group matches either of the
                    // two listed codes with PASSWORDCHK set to '1'.
                    sbQuery.AppendLine("JOIN SECURITY S ON ES.BASH_SC = S.BASH_SC ");
                    sbQuery.AppendLine("	AND ((S.BAS_SU = 'SU300' AND PASSWORDCHK = '1') OR (S.BAS_SU = 'SU301' AND PASSWORDCHK = '1'))");
                    this.lbl_FCaption.Tag = "6010";
                    this.label1.Tag = "6012";
                    break;
            }            

            sbQuery.AppendLine("WHERE HIDE = '0' ");
            sbQuery.AppendLine("AND E.EMPLOYEE_CODE NOT IN (999999, 999998, 999997)");

            // SelectQuery fills allAvailableEmployees and returns whether it succeeded. On
            // failure, emptb, the page count and the buttons stay as they were.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(),allAvailableEmployees))
            {
                if (allAvailableEmployees.Rows.Count > 0)
                {
                    // The search box is still empty during construction, and Contains("") is true,
                    // so every loaded row is copied into emptb here.
                    var retVal = allAvailableEmployees.Rows.OfType<DataRow>().Where(x => x["EMPNAME"].ToString().ToLower().Contains(posTextBox1.Text.ToLower())).ToList();
                    emptb = retVal.CopyToDataTable();
                }

                int remain_num = emptb.Rows.Count % M_PAGEBASE;
                int dive_num = emptb.Rows.Count / M_PAGEBASE;

                // Rows 50: remainder 0, quotient 2, so max_pagenum is 1. Rows 0: neither branch
                // runs, so max_pagenum keeps its starting value of 0.
                if (remain_num == 0 && emptb.Rows.Count != 0)
                {
                    max_pagenum = dive_num - 1;
                }
                if (remain_num != 0)
                {
                    max_pagenum = dive_num;
                }

                // More than one page means Next starts enabled. Prev is always disabled because
                // paging begins at page 0.
                if (max_pagenum != 0)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }                
                ResetAllControl();
            }
        }


        private void LoadEmployeeList(string[] employees)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT DISTINCT E.EMPLOYEE_CODE AS EMPCODE ");
            sbQuery.AppendLine("     , DBO.F_GETEMPNAME(E.EMPLOYEE_CODE) AS EMPNAME ");
            sbQuery.AppendLine("FROM EMPLOYEE_SECURITY ES");
            sbQuery.AppendLine("JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = ES.EMPLOYEE_CODE");
            // Each code is wrapped in single quotes with embedded quotes doubled, and a null entry
            // becomes an empty string, so the IN list is built as text.
            sbQuery.AppendLine("WHERE HIDE = '0' AND E.EMPLOYEE_CODE IN (" + string.Join(",", employees.Select(m => "'" + (m ?? string.Empty).Replace("'", "''") + "'")) + ")");

            // The caption tags fall back to the same pair the "Server" case of LoadEmployee uses
            // when the caller passed no values.
            this.lbl_FCaption.Tag = lblFormTitle.HasValue ? lblFormTitle.Value.ToString() : "6009";
            this.label1.Tag = lblEmployeeCaption.HasValue ? lblEmployeeCaption.Value.ToString() : "6011";

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), allAvailableEmployees))
            {
                if (allAvailableEmployees.Rows.Count > 0)
                {
                    var retVal = allAvailableEmployees.Rows.OfType<DataRow>().Where(x => x["EMPNAME"].ToString().ToLower().Contains(posTextBox1.Text.ToLower())).ToList();
                    emptb = retVal.CopyToDataTable();
                }

                int remain_num = emptb.Rows.Count % M_PAGEBASE;
                int dive_num = emptb.Rows.Count / M_PAGEBASE;

                if (remain_num == 0 && emptb.Rows.Count != 0)
                {
                    max_pagenum = dive_num - 1;
                }
                if (remain_num != 0)
                {
                    max_pagenum = dive_num;
                }

                if (max_pagenum != 0)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }
                ResetAllControl();
            }
        }

        private void LoadDeliveryPerson()
        {
            StringBuilder sbQuery = new StringBuilder();
            // Both branches select employees with the Driver rule, drop the three fixed codes and
            // hidden rows, and sort by name. The GROUP BY collapses duplicate rows produced by the
            // joins.
            if (AvailableOnly)
            {
                sbQuery.AppendLine("SELECT EMPCODE, EMPNAME");
                sbQuery.AppendLine("FROM (SELECT EMPLOYEE_CODE AS EMPCODE,DBO.F_GETEMPNAME(EMPLOYEE_CODE) AS EMPNAME, HIDE");
                sbQuery.AppendLine(string.Format("FROM EMPLOYEE WHERE EmpRule='{0}'", (int)Models.Enum.EmpRulesEnum.Driver));
                sbQuery.AppendLine("AND EMPLOYEE_CODE NOT IN (999999, 999998, 999997)");
                sbQuery.AppendLine(") EM ");
                // A LEFT JOIN keeps drivers without an ORDER_DEL row whose STATE is 1. The IS NULL
                // test below, added unless CF163 is "1", then keeps only those drivers.
                sbQuery.AppendLine("LEFT JOIN ORDER_DEL SD ON EM.EMPCODE = SD.DEL_EMPCODE AND SD.[STATE]=1");
                // When CF155 is "1", each driver must be linked through BAS_D (BASH_CODE 'CB') to
                // a CASHIER_BANK row with CLOSE_TYPE 0 and B.HIDE 0. Drivers without such a link
                // are dropped.
                if (clsConfig.codevals("CF155", 10) == "1")
                {
                    sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE='CB' AND B.FILED2=EM.EMPCODE");
                    sbQuery.AppendLine("INNER JOIN CASHIER_BANK BK ON BK.CASHBOX=B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)");
                }
                sbQuery.AppendLine("WHERE EM.HIDE = '0'");
                if (clsConfig.codevals("CF163", 1) != "1")
                {
                    sbQuery.AppendLine("AND SD.DEL_EMPCODE IS NULL");
                }
                
                if (clsConfig.codevals("CF155", 10) == "1")
                {
                    sbQuery.AppendLine("AND B.HIDE=0 AND BK.CLOSE_TYPE=0");
                }
                
                sbQuery.AppendLine("GROUP BY EMPNAME, EMPCODE, EM.HIDE");
                sbQuery.AppendLine("ORDER BY EMPNAME");
            }
            else
            {
                sbQuery.AppendLine("SELECT EMPCODE, EMPNAME ");
                sbQuery.AppendLine("FROM (SELECT EMPLOYEE_CODE AS EMPCODE ");
                sbQuery.AppendLine("      , DBO.F_GETEMPNAME(EMPLOYEE_CODE) AS EMPNAME, HIDE ");
                sbQuery.AppendLine(string.Format("      FROM EMPLOYEE WHERE EmpRule='{0}'", (int)Models.Enum.EmpRulesEnum.Driver));
                sbQuery.AppendLine("       AND EMPLOYEE_CODE NOT IN (999999, 999998, 999997)");
                sbQuery.AppendLine(") EM ");

                if (clsConfig.codevals("CF155", 10) == "1")
                {
                    sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE='CB' AND B.FILED2=EM.EMPCODE");
                    sbQuery.AppendLine("INNER JOIN CASHIER_BANK BK ON BK.CASHBOX=B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)");
                }

                sbQuery.AppendLine("WHERE EM.HIDE = '0'");
                if (clsConfig.codevals("CF155", 10) == "1")
                {
                    sbQuery.AppendLine("AND B.HIDE=0 AND BK.CLOSE_TYPE=0");
                }

                sbQuery.AppendLine("GROUP BY EMPNAME, EMPCODE, EM.HIDE");
                sbQuery.AppendLine("ORDER BY EMPNAME");
            }

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), allAvailableEmployees))
            {
                if (allAvailableEmployees.Rows.Count > 0)
                {
                    var retVal = allAvailableEmployees.Rows.OfType<DataRow>().Where(x => x["EMPNAME"].ToString().ToLower().Contains(posTextBox1.Text.ToLower())).ToList();
                    emptb = retVal.CopyToDataTable();
                }
                int remain_num = emptb.Rows.Count % M_PAGEBASE;
                int dive_num = emptb.Rows.Count / M_PAGEBASE;

                if (remain_num == 0 && emptb.Rows.Count != 0)
                {
                    max_pagenum = dive_num - 1;
                }
                if (remain_num != 0)
                {
                    max_pagenum = dive_num;
                }

                if (max_pagenum != 0)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }
                ResetAllControl();
            }
        }
                
        #region Event Handlers...
        private void btnRun_Click(object sender, System.EventArgs e)
        {
            RunProcess();
        }
        /// <summary>
        /// RunProcess
        /// </summary>
        private void RunProcess()
        {

            // With no employee chosen, the form stays open and shows a message unless select-all
            // was requested. In that case it closes with OK and the code "All".
            if (string.IsNullOrEmpty(this.m_selempcode))
            {
                if (!this.SelectAll)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1848")))
                        f.ShowDialog();
                }
                else
                {
                    this.m_selempcode = "All";
                    // Setting DialogResult on a form shown with ShowDialog closes it, and the
                    // caller receives this result.
                    DialogResult = DialogResult.OK;
                    return;
                }

            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void ResetColors()
        {
            // Only visible buttons are unchecked. Hidden ones were already cleared by
            // ResetAllControl.
            for (int i = 1; i < (M_PAGEBASE + 1); i++)
            {
                PBRadioButton btn = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                if (btn.Visible)
                {
                    btn.Checked = false;
                }
            }
        }

        private void ResetAllControl()
        {
            // Clears the selected-name label. Every page change and search therefore blanks the
            // display, while m_selempcode keeps its last value.
            this.lblempname.Text = "";

            for (int i = 1; i < (M_PAGEBASE + 1); i++)
            {
                // Buttons are found by their designer Name, so renaming any poschkButtonN in the
                // designer makes this cast fail on a null.
                PBRadioButton chkbtn = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                //item 정보 
                chkbtn.Visible = false;
                // Clearing Tag matters because the click handlers cast Tag to EMPINFO, and only
                // buttons that disppage refills get a new one.
                chkbtn.Tag = null;
                chkbtn.Text = "";
                //색변경 
                chkbtn.Checked = false;
            }
            if (AllowSelectAll)
            {
                btnSelectAll.Visible = true;
            }
        }

        /// <summary>
        /// 페이지표시 
        /// </summary>
        /// <param name="_page">현제페이지수</param>
        private void disppage(int _page) //시작페이지표시 
        {
            this.ResetAllControl();
            // Row numbers are one-based. For page 1 with 30 rows, start is 26 and end 50 is
            // clipped to 30, so emptb rows 25..29 go to buttons 1..5.
            int start_row_inx = _page * M_PAGEBASE + 1;
            int end_row_inx = _page * M_PAGEBASE + M_PAGEBASE;
            if (this.emptb.Rows.Count < end_row_inx)
            {
                end_row_inx = this.emptb.Rows.Count;
            }
            for (int row_inx = start_row_inx; row_inx < (end_row_inx + 1); row_inx++)
            {
                System.Data.DataRow dr = this.emptb.Rows[(row_inx - 1)];
                // The button number is computed from cu_pagenum, not _page. Callers must set
                // cu_pagenum to the page they pass, or the lookup lands on the wrong button or on
                // none.
                PBRadioButton chkbtn = ((PBRadioButton)(this.tpEmps.Controls[("poschkButton" + (row_inx - (this.cu_pagenum * 25)).ToString())]));
                EMPINFO emp = new EMPINFO();
                chkbtn.Text = dr["empname"].ToString().Trim();
                emp.empcode = dr["empcode"].ToString().Trim();
                emp.empname = dr["empname"].ToString().Trim();
                chkbtn.Visible = true;
                chkbtn.Tag = emp;
            }
        }

        /// <summary>
        /// 다스페이지선택 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // The page index moves forward only while below max_pagenum, so pressing Next
            // repeatedly never passes the last page.
            if ((cu_pagenum < max_pagenum))
            {
                cu_pagenum = (cu_pagenum + 1);
            }
            if ((cu_pagenum == max_pagenum))
            {
                disppage(cu_pagenum);
            }
            else if ((cu_pagenum < max_pagenum))
            {
                disppage(cu_pagenum);
            }
            // After any forward move, Prev is usable. Next stays enabled only if pages remain
            // beyond the current one.
            this.btnPrev.Enabled = true;
            if ((cu_pagenum < max_pagenum))
            {
                this.btnNext.Enabled = true;
            }
            else
            {
                this.btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// 1페이지선택 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            // Mirrors btnNext_Click. The index stops at 0, and Prev is disabled once page 0 is
            // shown.
            if ((cu_pagenum > 0))
            {
                cu_pagenum = (cu_pagenum - 1);
            }
            if ((cu_pagenum == 0))
            {
                disppage(cu_pagenum);
                this.btnPrev.Enabled = false;
            }
            else if ((cu_pagenum > 0))
            {
                disppage(cu_pagenum);
            }
            this.btnNext.Enabled = true;
        }

        /// <summary>
        /// 버튼1선택(다른키들도 동일)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void poschkButton1_Click(object sender, System.EventArgs e)
        {
            // Clears the other visible buttons before checking this one, so only one stays
            // highlighted, then stores the EMPINFO held in Tag as the selection.
            POSCHKButton chkBtn = (POSCHKButton)sender;

            if (chkBtn != null)
            {
                //이미선택된데 체크버튼을 false처리 
                this.ResetColors();
                chkBtn.Checked = true;
                chkBtn.SetColor();

                m_selempcode = ((EMPINFO)chkBtn.Tag).empcode;
                m_selempname = ((EMPINFO)chkBtn.Tag).empname;
                //리프레시 
                lblempname.Text = chkBtn.Text;
            }
        }

        /// <summary>
        /// getselempcode
        /// </summary>
        /// <returns></returns>
        public String GetSelEmpcode()
        {
            // Returns "All" after the select-all path, or an empty string if the form closed
            // without a selection.
            return this.m_selempcode;
        }
        public string GetSelEmpName()
        {
            return m_selempname;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Only sets Cancel. The stored selection fields are left as they are, so callers
            // should check the dialog result first.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion Event Handlers...

        /// <summary>
        /// Wired to the Click event of all 25 grid buttons. One tap on a checked button records the
        /// employee and immediately closes the form through RunProcess.
        /// </summary>
        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            PBRadioButton button = sender as PBRadioButton;
            if (button.Checked)
            {
                m_selempcode = ((EMPINFO)button.Tag).empcode;
                m_selempname = ((EMPINFO)button.Tag).empname;
                //리프레시 
                lblempname.Text = button.Text;
                RunProcess();

            }
        }

        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Filters again from the full loaded set, case-insensitively, by substring of EMPNAME.
            // An empty search text matches every row.
            var retVal = allAvailableEmployees.Rows.OfType<DataRow>().Where(x => x["EMPNAME"].ToString().ToLower().Contains(posTextBox1.Text.ToLower())).ToList();
            if (retVal.Any())
            {
                emptb = retVal.CopyToDataTable();
            }
            else
            {
                // CopyToDataTable cannot build a table from an empty list, so an empty table is
                // used instead. disppage then draws no buttons.
                emptb = new DataTable();
            }
            

            int remain_num = emptb.Rows.Count % M_PAGEBASE;
            int dive_num = emptb.Rows.Count / M_PAGEBASE;

            if (remain_num == 0 && emptb.Rows.Count != 0)
            {
                max_pagenum = dive_num - 1;
            }
            if (remain_num != 0)
            {
                max_pagenum = dive_num;
            }

            if (max_pagenum != 0)
            {
                this.btnNext.Enabled = true;
                this.btnPrev.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = false;
                this.btnPrev.Enabled = false;
            }
            ResetAllControl();
            // The page is reset to 0 before drawing, which keeps cu_pagenum and the page passed to
            // disppage in step.
            cu_pagenum = 0;
            disppage(0);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Routes through the normal Run path. If an employee was already picked, that code is
            // returned instead of "All".
            SelectAll = true;
            btnRun_Click(btnRun, null);
        }
    }
}
