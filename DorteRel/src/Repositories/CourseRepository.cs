/*
 * Keeps the dbo.Course table in step with Course objects through one-shot SQL batches that are
 * built as strings and run through clsDBProcess. Courses are never physically removed.
 * DeleteCourse sets Hide to 1, and AddCourse and UpdateCourse revive a hidden row with the same
 * name instead of adding a duplicate name. GetCourses reads every row back, hidden or not, so
 * callers filter on Hide themselves.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DorteRel.Repositories
{
    public class CourseRepository : BaseRepository
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal, and returns
        /// null for null input.
        /// </summary>
        private static string SqlEscape(string value) => value?.Replace("'", "''");

        #region Add New Course
        /// <summary>
        /// Add New Course In The Table
        /// </summary>
        /// <param name="course">Course Object</param>

        public static void AddCourse(Models.Course course)
        {
            StringBuilder sbQuery = new StringBuilder();

            // The batch runs in one round trip. If the name already exists, that row is unhidden
            // and no new row is added. For example, adding "Math" while a hidden row with Id 5
            // holds that name only sets Hide on Id 5 to 0. If the row is already visible, nothing
            // changes.
            sbQuery.AppendLine($"DECLARE @CourseId INT;");
            sbQuery.AppendLine($"SELECT @CourseId = Id FROM dbo.Course WHERE Name = N'{SqlEscape(course.Name)}';");
            sbQuery.AppendLine($"IF @CourseId IS NOT NULL");
            sbQuery.AppendLine($"BEGIN");
            sbQuery.AppendLine($"UPDATE dbo.Course SET Hide = 0 WHERE Id = @CourseId AND Hide = 1;");
            sbQuery.AppendLine($"END");
            sbQuery.AppendLine($"ELSE");
            sbQuery.AppendLine($"BEGIN");
            sbQuery.AppendLine($"INSERT INTO dbo.Course (Name, Hide) VALUES (N'{SqlEscape(course.Name)}', 0);");
            sbQuery.AppendLine($"END");
            clsDBProcess.DBSelect(sbQuery.ToString(), true);
        }

        #endregion

        #region Delete Course
        /// <summary>
        /// Delete Course Depend on ID In The Table
        /// </summary>
        /// <param name="courseId">Course Id</param>

        public static void DeleteCourse(int courseId)
        {
            StringBuilder sbQuery = new StringBuilder();

            // This is a soft delete: the row stays, so a later AddCourse with the same name brings
            // it back.
            sbQuery.AppendLine($"UPDATE dbo.Course SET Hide = 1 WHERE Id = {courseId};");
            clsDBProcess.DBSelect(sbQuery.ToString(), true);
        }
        #endregion

        #region Update Course
        /// <summary>
        /// Update Course Depend on ID In The Table
        /// </summary>
        /// <param name="course">Course Object</param>

        public static void UpdateCourse(Models.Course course)
        {
            StringBuilder sbQuery = new StringBuilder();

            // If another row with a different Id already has the new name, that row is unhidden
            // and this course keeps its old name. For example, renaming Id 3 to "Art" while Id 7
            // is "Art" unhides Id 7 and leaves Id 3 unchanged. Otherwise Id 3 is renamed.
            sbQuery.AppendLine($"DECLARE @CourseId INT;");
            sbQuery.AppendLine($"SELECT @CourseId = Id FROM dbo.Course WHERE Name = N'{SqlEscape(course.Name)}';");
            sbQuery.AppendLine($"IF @CourseId IS NOT NULL AND @CourseId <> {course.Id.ToString()}");
            sbQuery.AppendLine($"BEGIN");
            sbQuery.AppendLine($"UPDATE dbo.Course SET Hide = 0 WHERE Id = @CourseId AND Hide = 1;");
            sbQuery.AppendLine($"END");
            sbQuery.AppendLine($"ELSE");
            sbQuery.AppendLine($"BEGIN");
            sbQuery.AppendLine($"UPDATE dbo.Course SET Name = N'{SqlEscape(course.Name)}' WHERE Id = {course.Id};");
            sbQuery.AppendLine($"END");
            clsDBProcess.DBSelect(sbQuery.ToString(), true);
        }
        #endregion

        #region Get Courses List
        /// <summary>
        /// Get List Of Courses 
        /// </summary>

        public static List<Models.Course> GetCourses()
        {
            StringBuilder sbQuery = new StringBuilder();
            // The filter follows a SQL line comment, so hidden courses are returned as well.
            sbQuery.AppendLine("SELECT Id, Name, Hide FROM dbo.Course -- WHERE Hide = 0;");
            List<Models.Course> coursesList = new List<Models.Course>();
            DataTable dtCourses = new DataTable();

            // Rows are read only when DBSelect returns 0. Any other result yields an empty list,
            // not an exception.
            if (clsDBProcess.DBSelect(sbQuery.ToString(), dtCourses, true, true) == 0)
            {
                if(dtCourses.Rows.Count > 0)
                {
                    foreach(DataRow dr in dtCourses.Rows)
                    {
                        coursesList.Add(new Models.Course
                        {
                            Id = clsUtil.str2int32(dr["Id"]),
                            Name = dr["Name"].ToString(),
                            Hide = clsUtil.str2Bool(dr["Hide"]?.ToString())
                        });
                    }
                }
            }

            return coursesList;
        }
        #endregion

        #region ToggleHideCourse
        /// <summary>
        /// Toggle Hide And Show Course Depend on ID In The Table
        /// </summary>
        /// <param name="course">Course Object</param>

        public static void ToggleHideCourse(Models.Course course)
        {
            StringBuilder sbQuery = new StringBuilder();

            // Writes course.Hide exactly as given and does not invert it, so the caller must set
            // the new state first.
            sbQuery.AppendLine($"UPDATE dbo.Course SET Hide = {(course.Hide ? 1 : 0)} WHERE Id = {course.Id};");
            clsDBProcess.DBSelect(sbQuery.ToString(), true);
        }
        #endregion
    }
}
