/*
 * Shows the rows returned by a caller-supplied query as a modal picker, 25 per page on the 5-by-5
 * grid of radio buttons. The constructor runs the query once into emptb and works out the last
 * page index, and the Load event then fills page 0. Next and Prev move cu_pagenum and redraw the
 * grid, and each visible button carries its DataRow in Tag. Choosing a button copies the chosen
 * columns of that row into the result array and closes the form with OK, and the caller reads that
 * array through GetResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POP.ETC {
    public partial class F_SELECT : POSForm
    {
        /// <summary>
        /// Zero-based page indexes; max_pagenum is the last page that holds rows and stays 0 when
        /// the query returns nothing.
        /// </summary>
        private int max_pagenum = 0;
        private int cu_pagenum = 0;

        /// <summary>
        /// 목록 데이터 쿼리
        /// </summary>
        private string _query;

        /// <summary>
        /// 화면에 표시할 컬럼 이름
        /// </summary>
        private string _colForName;

        /// <summary>
        /// 결과값 생성시 필요한 컬럼 이름들
        /// </summary>
        private string[] _colsForResultSelector;

        /// <summary>
        /// 결과값
        /// </summary>
        private object[] _result;


        /// <summary>
        /// Holds every row of the query; each page is a slice of this table, not a separate query.
        /// </summary>
        private DataTable emptb = new DataTable();
        private const int M_PAGEBASE = 25;

        public F_SELECT(string query, string colForName, string[] colsForResultSelector)
        {
            InitializeComponent();

            _query = query;
            _colForName = colForName;
            _colsForResultSelector = colsForResultSelector;
            // LoadData enables and disables btnNext and btnPrev, so it must run after
            // InitializeComponent.
            LoadData();
        }

        private void F_SELECT_EMP_Load(object sender, EventArgs e)
        {
            ResetAllControl();
            disppage(0);
        }

        private void LoadData()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(_query);

            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), emptb))
            {
                // Example: 50 rows give remainder 0 and quotient 2, so the last page is 1; 51 rows
                // give remainder 1, so the last page is 2. With 0 rows neither branch runs.
                int yrems = emptb.Rows.Count % M_PAGEBASE;
                int ryyms = emptb.Rows.Count / M_PAGEBASE;
                if (yrems == 0 && emptb.Rows.Count != 0)
                {
                    max_pagenum = ryyms - 1;
                }

                if (yrems != 0)
                {
                    max_pagenum = ryyms;
                }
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

                ResetAllControl();
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Closes with OK even when nothing was picked; _result then stays null.
            DialogResult = DialogResult.OK;
        }

        private void ResetColors()
        {
            for (int i = 1; i < 26; i++)
            {
                // Buttons are found by their designer Name, so the numbers 1 to 25 must match the
                // grid's controls.
                PBRadioButton chk = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                if (chk.Visible)
                {
                    chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// 모든 컨트롤의 값을 리셋합니다.
        /// </summary>
        private void ResetAllControl()
        {
            lblempname.Text = "";
            for (int i = 1; i < 26; i++)
            {
                PBRadioButton chk = (PBRadioButton)tpEmps.Controls["poschkButton" + i.ToString()];
                chk.Visible = false;
                // Clearing Tag keeps hidden buttons from holding rows of an earlier page.
                chk.Tag = null;
                chk.Text = "";
                chk.Checked = false;
            }
        }

        private void disppage(int _page)
        {
            ResetAllControl();

            // ff and ll are one-based row numbers. Example: page 1 with 30 rows gives ff 26 and ll
            // clamped to 30, which fills buttons 1 to 5.
            int ff = _page * 25 + 1;
            int ll = _page * 25 + 25;

            if (emptb.Rows.Count < ll)
            {
                ll = emptb.Rows.Count;
            }

            for (int i = ff; i < ll + 1; i++)
            {
                DataRow data = emptb.Rows[i - 1];
                // The button number subtracts cu_pagenum, not _page, so callers must pass the
                // current page.
                PBRadioButton chk = (PBRadioButton)tpEmps.Controls["poschkButton" + (i - cu_pagenum * 25).ToString()];
                chk.Text = data[this._colForName].ToString().Trim();
                chk.Visible = true;
                chk.Tag = data;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cu_pagenum < max_pagenum)
            {
                cu_pagenum++;
            }

            // Both branches redraw whenever the page is within range, so a click on the last page
            // redraws it unchanged.
            if (cu_pagenum == max_pagenum)
            {
                disppage(cu_pagenum);
            }
            else
            {
                if (cu_pagenum < max_pagenum)
                {
                    disppage(cu_pagenum);
                }
            }

            btnPrev.Enabled = true;
            // Next stays enabled only while a later page exists.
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
                disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else
            {
                if (cu_pagenum > 0)
                {
                    disppage(cu_pagenum);
                }
            }

            btnNext.Enabled = true;
        }

        public object[] GetResult()
        {
            return _result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            PBRadioButton chk = sender as PBRadioButton;
            // This handler is wired to Click, and an unchecked button produces no result.
            if (chk.Checked == false)
            {
                return;
            }

            Dictionary<string, object> pks = new Dictionary<string, object>();

            // column filtering
            foreach (DataColumn col in ((DataRow)chk.Tag).Table.Columns)
            {
                // Values follow the table's column order, not the order of _colsForResultSelector,
                // and selector names with no matching column are skipped.
                if (_colsForResultSelector.Any(o => o.CompareWithIgnoreCase(col.ColumnName)))
                {
                    pks.Add(col.ColumnName, ((DataRow)chk.Tag)[col]);
                }
            }

            this._result = pks.Values.ToArray();

            this.lblempname.Text = chk.Text;
            // Setting DialogResult closes the modal form, so one pick ends the dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
