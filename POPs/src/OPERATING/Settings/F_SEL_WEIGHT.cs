using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The weight options (BAS_D MW rows, as F_SET_MENU_DETAIL_N and the order screen's F_WEIGHT
    /// read them): NAME, FILED4 the default consume quantity, FILED5 the unit code (e.g. UN3),
    /// HIDE. A new option gets the next BASD_CODE (100 upwards, as F_SEL_SIZE numbers the MS rows).
    /// As F_SEL_SIZE does, the constructor hides the controls it is given by name (btnSelect).
    /// </summary>
    public class F_SEL_WEIGHT : POSForm
    {
        private readonly DataGridView grdWeights = new DataGridView { Dock = DockStyle.Fill, AllowUserToDeleteRows = false };
        private readonly DataTable dt = new DataTable();

        public F_SEL_WEIGHT(string[] HiddenControls)
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Name = "btnSave", Text = "Save", Size = new Size(80, 32) };
            var btnSelect = new Button { Name = "btnSelect", Text = "Select", Size = new Size(80, 32), DialogResult = DialogResult.OK };
            var btnClose = new Button { Name = "btnClose", Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveWeights();
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnSelect, btnClose });
            Controls.Add(grdWeights);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 460);
            foreach (string name in HiddenControls)
                foreach (Control control in Controls.Find(name, true))
                    control.Visible = false;
            LoadWeights();
        }

        private void LoadWeights()
        {
            clsDBProcess.DBSelect("SELECT BASD_CODE, NAME, FILED4, FILED5, CONVERT(bit, CASE WHEN HIDE = '1' THEN 1 ELSE 0 END) AS HIDE FROM BAS_D WHERE BASH_CODE = 'MW' ORDER BY NAME", dt, true, true);
            dt.AcceptChanges();
            grdWeights.DataSource = dt;
            grdWeights.Columns["BASD_CODE"].Visible = false;
            grdWeights.Columns["FILED4"].HeaderText = "Consume Qty";
            grdWeights.Columns["FILED5"].HeaderText = "Unit (UNn)";
        }

        private void SaveWeights()
        {
            foreach (DataRow row in dt.Rows)
            {
                SqlCommand cmd;
                if (row.RowState == DataRowState.Added)
                    cmd = new SqlCommand("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, FILED4, FILED5, HIDE) SELECT 'MW', ISNULL(MAX(BASD_CODE), 99) + 1, @NAME, @FILED4, @FILED5, @HIDE FROM BAS_D WHERE BASH_CODE = 'MW'");
                else if (row.RowState == DataRowState.Modified)
                {
                    cmd = new SqlCommand("UPDATE BAS_D SET NAME = @NAME, FILED4 = @FILED4, FILED5 = @FILED5, HIDE = @HIDE WHERE BASH_CODE = 'MW' AND BASD_CODE = @BASD_CODE");
                    cmd.Parameters.AddWithValue("@BASD_CODE", row["BASD_CODE"]);
                }
                else
                    continue;
                cmd.Parameters.AddWithValue("@NAME", row["NAME"].ToString().Trim());
                cmd.Parameters.AddWithValue("@FILED4", row["FILED4"].ToString().Trim());
                cmd.Parameters.AddWithValue("@FILED5", row["FILED5"].ToString().Trim());
                cmd.Parameters.AddWithValue("@HIDE", clsUtil.str2Bool(row["HIDE"]) ? "1" : "0");
                clsDBProcess.DBExec(cmd, true);
            }
            LoadWeights();
        }
    }
}
