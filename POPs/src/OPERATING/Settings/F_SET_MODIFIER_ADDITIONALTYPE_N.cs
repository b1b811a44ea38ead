using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The modifier additional types (BAS_D MA rows but 999, as the modifier screens read them):
    /// NAME and the default prices FILED1 (default), FILED2 (dine in), FILED3 (take out), FILED4
    /// (delivery), FILED5 (drive thru), and HIDE. A new type gets the next BASD_CODE from 100 (the
    /// screens place MAnnn at button nnn - 99). Closes with OK once something was saved.
    /// </summary>
    public class F_SET_MODIFIER_ADDITIONALTYPE_N : POSForm
    {
        private static readonly string[] Prices = { "FILED1", "FILED2", "FILED3", "FILED4", "FILED5" };
        private static readonly string[] Captions = { "Default", "Dine In", "Take Out", "Delivery", "Drive Thru" };
        private readonly DataGridView grdTypes = new DataGridView { Dock = DockStyle.Fill, AllowUserToDeleteRows = false };
        private readonly DataTable dt = new DataTable();
        private bool saved;

        public F_SET_MODIFIER_ADDITIONALTYPE_N()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32) };
            btnSave.Click += (s, e) => SaveTypes();
            btnClose.Click += (s, e) =>
            {
                DialogResult = saved ? DialogResult.OK : DialogResult.Cancel;
                Close();
            };
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnClose });
            Controls.Add(grdTypes);
            Controls.Add(pnlButtons);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(720, 460);
            LoadTypes();
        }

        private void LoadTypes()
        {
            clsDBProcess.DBSelect("SELECT BASD_CODE, NAME, FILED1, FILED2, FILED3, FILED4, FILED5, CONVERT(bit, CASE WHEN HIDE = '1' THEN 1 ELSE 0 END) AS HIDE FROM BAS_D WHERE BASH_CODE = 'MA' AND BASD_CODE <> '999' ORDER BY BASD_CODE", dt, true, true);
            dt.AcceptChanges();
            grdTypes.DataSource = dt;
            grdTypes.Columns["BASD_CODE"].Visible = false;
            for (int i = 0; i < Prices.Length; i++)
                grdTypes.Columns[Prices[i]].HeaderText = Captions[i];
        }

        private void SaveTypes()
        {
            foreach (DataRow row in dt.Rows)
            {
                SqlCommand cmd;
                if (row.RowState == DataRowState.Added)
                    cmd = new SqlCommand("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, FILED1, FILED2, FILED3, FILED4, FILED5, HIDE) SELECT 'MA', ISNULL(MAX(BASD_CODE), 99) + 1, @NAME, @FILED1, @FILED2, @FILED3, @FILED4, @FILED5, @HIDE FROM BAS_D WHERE BASH_CODE = 'MA' AND BASD_CODE <> '999'");
                else if (row.RowState == DataRowState.Modified)
                {
                    cmd = new SqlCommand("UPDATE BAS_D SET NAME = @NAME, FILED1 = @FILED1, FILED2 = @FILED2, FILED3 = @FILED3, FILED4 = @FILED4, FILED5 = @FILED5, HIDE = @HIDE WHERE BASH_CODE = 'MA' AND BASD_CODE = @BASD_CODE");
                    cmd.Parameters.AddWithValue("@BASD_CODE", row["BASD_CODE"]);
                }
                else
                    continue;
                cmd.Parameters.AddWithValue("@NAME", row["NAME"].ToString().Trim());
                foreach (string price in Prices)
                    cmd.Parameters.AddWithValue("@" + price, clsUtil.str2float(row[price], false).ToString());
                cmd.Parameters.AddWithValue("@HIDE", clsUtil.str2Bool(row["HIDE"]) ? "1" : "0");
                if (clsDBProcess.DBExec(cmd, true) == 0)
                    saved = true;
            }
            clsConfig.init();
            LoadTypes();
        }
    }
}
