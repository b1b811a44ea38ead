using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Zip (block) definitions of the delivery areas (table BLOCKS: NAME and its city CityId, as
    /// the delivery screens join them). A new block gets the next BLOCK_CODE (100 upwards, as
    /// F_SET_BRANCHES numbers its branches); a deleted one is hidden (HIDE = 1), since branches,
    /// providers and customers keep its code. Cities opens the city list (F_SET_CITY).
    /// </summary>
    public class F_SET_ZIP : POSForm
    {
        private readonly DataGridView grdBlocks = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
        private readonly DataTable dt = new DataTable();

        public F_SET_ZIP()
        {
            var cities = new DataTable();
            clsDBProcess.DBSelect("SELECT Id, City FROM CITY WHERE HIDE = 0", cities, true, true);
            grdBlocks.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NAME", HeaderText = "Zip / Block", Width = 220 });
            grdBlocks.DataError += (s, e) => e.ThrowException = false; // a block of a hidden city shows no city
            grdBlocks.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "CityId", HeaderText = "City", Width = 200, DataSource = cities, DisplayMember = "City", ValueMember = "Id" });
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnCities = new Button { Text = "Cities", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32) };
            btnSave.Click += (s, e) => SaveBlocks();
            btnCities.Click += (s, e) =>
            {
                using (var f = new F_SET_CITY())
                    f.ShowDialog();
            };
            btnClose.Click += (s, e) => Close();
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnCities, btnClose });
            Controls.Add(grdBlocks);
            Controls.Add(pnlButtons);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 460);
            LoadBlocks();
        }

        private void LoadBlocks()
        {
            clsDBProcess.DBSelect("SELECT BLOCK_CODE, NAME, CityId FROM BLOCKS WHERE HIDE = 0 ORDER BY NAME", dt, true, true);
            dt.AcceptChanges();
            grdBlocks.DataSource = dt;
        }

        private void SaveBlocks()
        {
            foreach (DataRow row in dt.Rows)
            {
                SqlCommand cmd;
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        cmd = new SqlCommand("INSERT INTO BLOCKS (BLOCK_CODE, NAME, CityId, HIDE) SELECT ISNULL(MAX(BLOCK_CODE), 99) + 1, @NAME, @CityId, 0 FROM BLOCKS");
                        break;
                    case DataRowState.Modified:
                        cmd = new SqlCommand("UPDATE BLOCKS SET NAME = @NAME, CityId = @CityId WHERE BLOCK_CODE = @BLOCK_CODE");
                        cmd.Parameters.AddWithValue("@BLOCK_CODE", row["BLOCK_CODE"]);
                        break;
                    case DataRowState.Deleted:
                        cmd = new SqlCommand("UPDATE BLOCKS SET HIDE = 1 WHERE BLOCK_CODE = @BLOCK_CODE");
                        cmd.Parameters.AddWithValue("@BLOCK_CODE", row["BLOCK_CODE", DataRowVersion.Original]);
                        clsDBProcess.DBExec(cmd, true);
                        continue;
                    default:
                        continue;
                }
                cmd.Parameters.AddWithValue("@NAME", row["NAME"]);
                cmd.Parameters.AddWithValue("@CityId", row["CityId"]);
                clsDBProcess.DBExec(cmd, true);
            }
            LoadBlocks();
        }
    }
}
