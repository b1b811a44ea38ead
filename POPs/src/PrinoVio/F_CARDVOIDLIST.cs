using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace PrinoVio
{
    /// <summary>
    /// Before a sale paid by card is voided, lists its card approvals (SALE_AC, PY101 approved or
    /// type 6, as the sales list counts them) for the cashier to void at the terminal; OK goes on
    /// with the void, whose SQL getQuery hands back unchanged.
    /// </summary>
    public class F_CARDVOIDLIST : POSForm
    {
        private readonly string query;

        /// <param name="hdateHno">HDATE + HNO of the sale.</param>
        /// <param name="query">The void SQL the caller runs after OK.</param>
        /// <param name="recallNo">HDATE + HNO again (the caller passes the sale number twice).</param>
        public F_CARDVOIDLIST(string hdateHno, string query, string recallNo)
        {
            this.query = query;
            this.Text = clsConfig.getmsg("1309");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(520, 330);

            SqlCommand cmd = new SqlCommand(
                "SELECT SAC.SNO, BD.NAME, SAC.APPNO, SAC.APPAMT FROM SALE_AC SAC" +
                " JOIN BAS_D BD ON BD.BASH_CODE + CONVERT(varchar(10), BD.BASD_CODE) = SAC.PAY_TYPE" +
                " WHERE SAC.HDATE + SAC.HNO = @hdatehno AND SAC.RECALL_END IS NULL" +
                " AND (SAC.PAY_TYPE = 'PY101' AND SAC.APPTYPE = '1' OR SAC.APPTYPE = '6')");
            cmd.Parameters.AddWithValue("@hdatehno", hdateHno ?? "");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);

            DataGridView grid = new DataGridView
            {
                DataSource = dt,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                Bounds = new Rectangle(10, 10, 500, 250)
            };
            Button btnOK = new Button { Text = clsConfig.getmsg("5110"), DialogResult = DialogResult.OK, Bounds = new Rectangle(290, 270, 105, 50) };
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100"), DialogResult = DialogResult.Cancel, Bounds = new Rectangle(405, 270, 105, 50) };
            this.Controls.AddRange(new Control[] { grid, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        public IEnumerable<string> getQuery()
        {
            return new[] { query };
        }
    }
}
