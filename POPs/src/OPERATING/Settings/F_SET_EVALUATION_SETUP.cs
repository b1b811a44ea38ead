using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Customer evaluation setup: the questions (QuestionsTbl: ID, NAME, NAME2) that answers in
    /// CUSTOMER_EVALUATION refer to by QuesID and the evaluation reports join. A new question gets
    /// the next ID; questions are not deleted, since saved answers keep their ID.
    /// </summary>
    public class F_SET_EVALUATION_SETUP : POSForm
    {
        private readonly DataGridView grdQuestions = new DataGridView { Dock = DockStyle.Fill, AllowUserToDeleteRows = false };
        private readonly DataTable dt = new DataTable();

        public F_SET_EVALUATION_SETUP()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveQuestions();
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnClose });
            Controls.Add(grdQuestions);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(620, 460);
            LoadQuestions();
        }

        private void LoadQuestions()
        {
            clsDBProcess.DBSelect("SELECT ID, NAME, NAME2 FROM QuestionsTbl ORDER BY ID", dt, true, true);
            dt.AcceptChanges();
            grdQuestions.DataSource = dt;
            grdQuestions.Columns["ID"].ReadOnly = true;
        }

        private void SaveQuestions()
        {
            foreach (DataRow row in dt.Rows)
            {
                SqlCommand cmd;
                if (row.RowState == DataRowState.Added)
                    cmd = new SqlCommand("INSERT INTO QuestionsTbl (ID, NAME, NAME2) SELECT ISNULL(MAX(ID), 0) + 1, @NAME, @NAME2 FROM QuestionsTbl");
                else if (row.RowState == DataRowState.Modified)
                {
                    cmd = new SqlCommand("UPDATE QuestionsTbl SET NAME = @NAME, NAME2 = @NAME2 WHERE ID = @ID");
                    cmd.Parameters.AddWithValue("@ID", row["ID"]);
                }
                else
                    continue;
                cmd.Parameters.AddWithValue("@NAME", row["NAME"].ToString().Trim());
                cmd.Parameters.AddWithValue("@NAME2", row["NAME2"].ToString().Trim());
                clsDBProcess.DBExec(cmd, true);
            }
            LoadQuestions();
        }
    }
}
