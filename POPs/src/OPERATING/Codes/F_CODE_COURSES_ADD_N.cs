/*
 * Lets the user view, add, rename and hide or unhide courses in a grid. LoadCourses refills the
 * grid from CourseRepository, keeping each Course in its row's UserData and its Hide flag in
 * column 0. A grid click copies the row's name into the text box and switches to edit mode, while
 * New switches back to add mode. Save adds or updates depending on that mode, and every successful
 * save or hide toggle reloads the grid, which also clears the text box and returns to add mode.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_COURSES_ADD_N : POSForm
    {
        /// <summary>
        /// Courses currently shown; when Show All is unchecked, hidden courses are filtered out.
        /// </summary>
        private List<Course> courses;
        private CellStyle m_hideStyle;
        /// <summary>
        /// True makes Save insert a new Course; false makes it update the Course of the selected
        /// grid row.
        /// </summary>
        private bool IsNew = true;

        public F_CODE_COURSES_ADD_N()
        {
            InitializeComponent();
            InitSetStyle();
            grdList.ApplyStyles();
        }

        private void F_CODE_COURSES_Load(object sender, EventArgs e)
        {
            LoadCourses();
        }

        private void LoadCourses()
        {
            try
            {
                txtCourseName.Text = string.Empty;
                IsNew = true;

                courses = CourseRepository.GetCourses();
                // Cuts the grid back to its header row so each reload doesn't append duplicates.
                grdList.Rows.Count = 1;

                if (!chkShowAll.Checked)
                {
                    courses = courses.Where(m => !m.Hide).ToList();
                }

                if (courses.Count > 0)
                {
                    foreach (var course in courses)
                    {
                        var row = grdList.Rows.Add();

                        // Column 0 holds the Hide flag; ToggleCourseHide reads it back to compute
                        // the new value.
                        row[0] = course.Hide;
                        row["Course"] = course.Name;

                        row.UserData = course;
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading courses in Settings", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void InitSetStyle()
        {
            m_hideStyle = grdList.Styles.Add("HideStyle");
            // Strikeout copy of the form's font, with the normal background, so only the text
            // looks different.
            m_hideStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
            m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdList.Styles.Normal.BackColor;
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadCourses();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Custom);
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the grid selection, so no row looks like it is being edited.
            grdList.Row = -1;

            txtCourseName.Text = "";

            IsNew = true;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls a page of six rows; for example, TopRow 10 becomes 4.
            grdList.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow += 6;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // Row is -1 when nothing is selected, for example after New.
            if (grdList.Row < 0)
                return;

            txtCourseName.Text = ((Course)grdList.Rows[grdList.Row].UserData).Name;

            IsNew = false;

            // A click in the Hide column toggles that course's hidden state immediately, as well
            // as selecting it.
            if (grdList.Col == 0)
            {
                ToggleCourseHide();
            }
        }

        private void ToggleCourseHide()
        {
            try
            {
                var course = (Course)grdList.Rows[grdList.Row].UserData;

                // Inverts the flag shown in the grid: a row showing true is saved as false.
                course.Hide = !(bool)(grdList.Rows[grdList.Row][0]);

                CourseRepository.ToggleHideCourse(course);
                PME_Common.ShowSaveSucessfulDialog();

                // Reloading clears the text box and sets IsNew back to true, so the toggled row
                // isn't left in edit mode.
                LoadCourses();
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error hide/unhide course", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsNew)
                {
                    CourseRepository.AddCourse(new Course
                    {
                        Name = txtCourseName.Text
                    });

                    PME_Common.ShowSaveSucessfulDialog();
                }
                else
                {
                    // Relies on the row chosen in grdList_Click still being selected, since the
                    // grid hasn't been reloaded since that click.
                    var course = (Course)grdList.Rows[grdList.Row].UserData;

                    // The text box's MaxLength of 16 limits typed course names to 16 characters.
                    course.Name = txtCourseName.Text;

                    CourseRepository.UpdateCourse(course);
                    PME_Common.ShowSaveSucessfulDialog();
                }

                LoadCourses();
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error saving course", Log4NetLogger.LogType.Error, ex);
            }
        }
    }
}
