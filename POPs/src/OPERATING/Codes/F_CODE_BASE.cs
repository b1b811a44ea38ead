using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Editor of one code list of BAS_D (e.g. CB cash boxes, JB jobs): the rows of BASH_CODE are
    /// listed by BASD_CODE and NAME; a name can be added, renamed or deleted.
    /// </summary>
    public class F_CODE_BASE : POSForm
    {
        private readonly string _code;
        private readonly DataGridView grdCode = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly TextBox txtName = new TextBox { Width = 240 };
        private readonly DataTable dt = new DataTable();

        public F_CODE_BASE(string code, string title, string msg)
        {
            _code = code;
            Text = title;
            var lblMsg = new Label { Text = msg, Dock = DockStyle.Top, AutoSize = true };
            var pnlEdit = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            pnlEdit.Controls.Add(txtName);
            pnlEdit.Controls.Add(CreateButton("Add", (s, e) => AddCode()));
            pnlEdit.Controls.Add(CreateButton("Save", (s, e) => RenameCode()));
            pnlEdit.Controls.Add(CreateButton("Delete", (s, e) => DeleteCode()));
            pnlEdit.Controls.Add(CreateButton("Close", (s, e) => Close()));
            Controls.Add(grdCode);
            Controls.Add(pnlEdit);
            Controls.Add(lblMsg);
            ClientSize = new Size(520, 420);
            grdCode.SelectionChanged += (s, e) => txtName.Text = SelectedRow()?["NAME"].ToString() ?? "";
            LoadCodes();
        }

        private static Button CreateButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Size = new Size(80, 32) };
            button.Click += click;
            return button;
        }

        private DataRow SelectedRow()
        {
            return grdCode.CurrentRow == null ? null : (grdCode.CurrentRow.DataBoundItem as DataRowView)?.Row;
        }

        private void LoadCodes()
        {
            SqlCommand cmd = new SqlCommand("SELECT BASD_CODE, NAME FROM BAS_D WHERE BASH_CODE = @BASH_CODE ORDER BY BASD_CODE");
            cmd.Parameters.AddWithValue("@BASH_CODE", _code);
            clsDBProcess.DBSelect(cmd, dt, true, true);
            grdCode.DataSource = dt;
        }

        private void AddCode()
        {
            if (string.IsNullOrWhiteSpace(txtName.Text)) return;
            SqlCommand cmd = new SqlCommand("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME) SELECT @BASH_CODE, ISNULL(MAX(BASD_CODE), 0) + 1, @NAME FROM BAS_D WHERE BASH_CODE = @BASH_CODE");
            cmd.Parameters.AddWithValue("@BASH_CODE", _code);
            cmd.Parameters.AddWithValue("@NAME", txtName.Text.Trim());
            clsDBProcess.DBExec(cmd, true);
            LoadCodes();
        }

        private void RenameCode()
        {
            DataRow row = SelectedRow();
            if (row == null || string.IsNullOrWhiteSpace(txtName.Text)) return;
            SqlCommand cmd = new SqlCommand("UPDATE BAS_D SET NAME = @NAME WHERE BASH_CODE = @BASH_CODE AND BASD_CODE = @BASD_CODE");
            cmd.Parameters.AddWithValue("@BASH_CODE", _code);
            cmd.Parameters.AddWithValue("@BASD_CODE", row["BASD_CODE"]);
            cmd.Parameters.AddWithValue("@NAME", txtName.Text.Trim());
            clsDBProcess.DBExec(cmd, true);
            LoadCodes();
        }

        private void DeleteCode()
        {
            DataRow row = SelectedRow();
            if (row == null) return;
            SqlCommand cmd = new SqlCommand("DELETE FROM BAS_D WHERE BASH_CODE = @BASH_CODE AND BASD_CODE = @BASD_CODE");
            cmd.Parameters.AddWithValue("@BASH_CODE", _code);
            cmd.Parameters.AddWithValue("@BASD_CODE", row["BASD_CODE"]);
            clsDBProcess.DBExec(cmd, true);
            LoadCodes();
        }
    }
}
