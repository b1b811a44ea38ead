using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// City definitions of the delivery areas (table CITY: City and its delivery charge
    /// DEL_CHARGE). A new row is inserted, an edited one updated; a deleted one is hidden
    /// (HIDE = 1), since blocks and customers keep its Id.
    /// </summary>
    public class F_SET_CITY : POSForm
    {
        private readonly DataGridView grdCity = new DataGridView { Dock = DockStyle.Fill };
        private readonly DataTable dt = new DataTable();

        public F_SET_CITY()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32) };
            btnSave.Click += (s, e) => SaveCities();
            btnClose.Click += (s, e) => Close();
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Controls.Add(btnClose);
            Controls.Add(grdCity);
            Controls.Add(pnlButtons);
            ClientSize = new Size(520, 420);
            LoadCities();
        }

        private void LoadCities()
        {
            clsDBProcess.DBSelect("SELECT Id, City, DEL_CHARGE FROM CITY WHERE HIDE = 0", dt, true, true);
            dt.AcceptChanges();
            grdCity.DataSource = dt;
            grdCity.Columns["Id"].Visible = false;
        }

        private void SaveCities()
        {
            foreach (DataRow row in dt.Rows)
            {
                SqlCommand cmd;
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        cmd = new SqlCommand("INSERT INTO CITY (City, DEL_CHARGE, HIDE) VALUES (@City, @DEL_CHARGE, 0)");
                        break;
                    case DataRowState.Modified:
                        cmd = new SqlCommand("UPDATE CITY SET City = @City, DEL_CHARGE = @DEL_CHARGE WHERE Id = @Id");
                        cmd.Parameters.AddWithValue("@Id", row["Id"]);
                        break;
                    case DataRowState.Deleted:
                        cmd = new SqlCommand("UPDATE CITY SET HIDE = 1 WHERE Id = @Id");
                        cmd.Parameters.AddWithValue("@Id", row["Id", DataRowVersion.Original]);
                        clsDBProcess.DBExec(cmd, true);
                        continue;
                    default:
                        continue;
                }
                cmd.Parameters.AddWithValue("@City", row["City"]);
                cmd.Parameters.AddWithValue("@DEL_CHARGE", clsUtil.str2float(row["DEL_CHARGE"], false));
                clsDBProcess.DBExec(cmd, true);
            }
            LoadCities();
        }
    }
}
