using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Delivery charge definition of the visible zips (BLOCKS): the charge DEL_CHARGE (which the
    /// delivery screen and DeliveryRepository read for an address's block), the minimum order
    /// Minimumdel_Charge and the delivery delay DeliveryDelay. Blocks themselves are made in
    /// F_SET_ZIP.
    /// </summary>
    public class F_SET_DCHARGE_N : POSForm
    {
        private readonly DataGridView grdCharges = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private readonly DataTable dt = new DataTable();

        public F_SET_DCHARGE_N()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32) };
            btnSave.Click += (s, e) => SaveCharges();
            btnClose.Click += (s, e) => Close();
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnClose });
            Controls.Add(grdCharges);
            Controls.Add(pnlButtons);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(620, 460);
            LoadCharges();
        }

        private void LoadCharges()
        {
            clsDBProcess.DBSelect("SELECT BLOCK_CODE, NAME, DEL_CHARGE, Minimumdel_Charge, DeliveryDelay FROM BLOCKS WHERE HIDE = 0 ORDER BY NAME", dt, true, true);
            dt.AcceptChanges();
            grdCharges.DataSource = dt;
            grdCharges.Columns["BLOCK_CODE"].Visible = false;
            grdCharges.Columns["NAME"].ReadOnly = true;
        }

        private void SaveCharges()
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Modified)
                    continue;
                var cmd = new SqlCommand("UPDATE BLOCKS SET DEL_CHARGE = @DEL_CHARGE, Minimumdel_Charge = @MinCharge, DeliveryDelay = @DeliveryDelay WHERE BLOCK_CODE = @BLOCK_CODE");
                cmd.Parameters.AddWithValue("@DEL_CHARGE", clsUtil.str2float(row["DEL_CHARGE"], false));
                cmd.Parameters.AddWithValue("@MinCharge", clsUtil.str2float(row["Minimumdel_Charge"], false));
                cmd.Parameters.AddWithValue("@DeliveryDelay", clsUtil.str2int32(row["DeliveryDelay"]));
                cmd.Parameters.AddWithValue("@BLOCK_CODE", row["BLOCK_CODE"]);
                clsDBProcess.DBExec(cmd, true);
            }
            LoadCharges();
        }
    }
}
