/*
 * Shows the keys of coursesDic as a paged 5x5 grid of radio buttons, 25 per page, and keeps the
 * clicked key in selectedCourse. The constructor works out the last page index and clears the
 * grid, then the Load handler draws page 0. disppage maps dictionary positions onto the buttons
 * poschkButton1..25, checks the incoming course and disables any key listed in firedCourses.
 * Finish ends the dialog with OK and the close button with Cancel.
 */
#region NameSpace
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;
using static POPs.ORDER.F_COURSE;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Linq;
#endregion

namespace POP.ETC
{
    public partial class F_SELECT_Course : POSForm
    {
        #region Property Value
        private Dictionary<string, CourseData> coursesDic;
        public string selectedCourse;
        private List<string> firedCourses;
        /// <summary>
        /// Must equal the number of grid buttons, because buttons are found by the names
        /// poschkButton1 to poschkButton25.
        /// </summary>
        private int M_PAGEBASE = 25;
        private int max_pagenum;
        private int cu_pagenum;
        #endregion
        public F_SELECT_Course(Dictionary<string, CourseData> coursesDic, string inCourse, string name, List<string> firedCourses)
        {
            InitializeComponent();
            this.coursesDic = coursesDic;
            this.selectedCourse = inCourse;
            lblItemName.Text = name;
            this.firedCourses = firedCourses;
            LoadCourses();
        }

        #region Events

        private void F_SELECT_EMP_Load(object sender, EventArgs e)
        {
            ResetAllControls();
            disppage(0);
        }

        private void LoadCourses()
        {
            #region Page Number Setting
            // With 30 courses, remained is 5 and total_page is 1, so max_pagenum is 1 (two pages).
            // With 50, remained is 0 and max_pagenum is also 1. With 0 courses, neither branch
            // runs and max_pagenum stays 0.
            int remained = coursesDic.Count % M_PAGEBASE;
            int total_page = coursesDic.Count / M_PAGEBASE;
            if (remained == 0 && coursesDic.Count != 0)
                max_pagenum = total_page - 1;
            if (remained != 0)
                max_pagenum = total_page;

            // Paging starts on page 0, so Prev starts off and Next is on only when a second page
            // exists.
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
            #endregion
            ResetAllControls();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void ResetColors()
        {
            for (int i = 1; i < M_PAGEBASE + 1; ++i)
            {
                // The cast assumes a control with each name exists in tpEmps.
                PBRadioButton chkBtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                if (chkBtn.Visible)
                    chkBtn.Checked = false;
            }
        }

        private void ResetAllControls()
        {
            for (int i = 1; i < M_PAGEBASE + 1; ++i)
            {
                PBRadioButton chkBtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                chkBtn.Visible = false;
                chkBtn.Tag = null;
                chkBtn.Text = "";
                chkBtn.Checked = false;
                chkBtn.Enabled = true;
            }
        }

        private void disppage(int _page)
        {
            ResetAllControls();
            // Bounds are 1-based dictionary positions. For page 1 of 30 courses, min is 26 and max
            // drops from 50 to 30.
            int min = _page * M_PAGEBASE + 1;
            int max = _page * M_PAGEBASE + M_PAGEBASE;
            if (coursesDic.Count < max)
                max = coursesDic.Count;

            for (int i = min; i < max + 1; ++i)
            {
                // The button offset uses cu_pagenum, not _page, so _page must match it. For
                // example, i = 26 on page 1 maps to button 1.
                PBRadioButton chkBtn = (PBRadioButton)this.tpEmps.Controls["poschkButton" + ((i - (cu_pagenum * M_PAGEBASE))).ToString()];
                // ElementAt walks the dictionary in enumeration order to reach position i - 1.
                chkBtn.Text = coursesDic.ElementAt((i - 1)).Key;
                chkBtn.Visible = true;
                chkBtn.Tag = coursesDic.ElementAt((i - 1)).Key;

                if (chkBtn.Text == selectedCourse)
                {
                    chkBtn.Checked = true;
                }
                // Fired courses stay visible but cannot be clicked.
                if (firedCourses.Contains(chkBtn.Text))
                {
                    chkBtn.Enabled = false;
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The increment stops at the last page, where a click only redraws the same page.
            if (cu_pagenum < max_pagenum)
                cu_pagenum++;

            if (cu_pagenum == max_pagenum)
            {
                disppage(cu_pagenum);
            }else if (cu_pagenum < max_pagenum)
            {
                disppage(cu_pagenum);
            }

            btnPrev.Enabled = true;

            if (cu_pagenum < max_pagenum) btnNext.Enabled = true;
            else btnNext.Enabled = false;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (cu_pagenum > 0)
                cu_pagenum--;

            if (cu_pagenum == 0)
            {
                disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else if (cu_pagenum > 0)
            {
                disppage(cu_pagenum);
            }

            btnNext.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            PBRadioButton check = sender as PBRadioButton;
            // Tag holds the key that disppage assigned. This handler is wired to Click, so Checked
            // already reflects the click.
            if (check.Checked)
                selectedCourse = check.Tag.ToString();
        }

        #endregion
    }
}
