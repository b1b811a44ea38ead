using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The picker of cash boxes and employees; OK returns the picked row's code in Result and its
    /// name in ResultName. Modes: 0 and 4 the cash boxes (BAS_D 'CB') with no open cashier bank,
    /// 1 the open cashier banks of this POS and 5 the open staff banks (ResultName is cash box,
    /// employee and start on three lines; the G_ fields hold the bank's row), 3 the employees,
    /// 6 the employees of the given table (EmployeeCode).
    /// </summary>
    public class F_BAS_WINDOWS : POSForm
    {
        public string Result { get; private set; }
        public string ResultName { get; private set; }
        public string G_CASHBOX_Code { get; private set; }
        public string G_CASHBOX_Name { get; private set; }
        public string G_Employee_Code { get; private set; }
        public string G_Employee { get; private set; }
        public string G_HDATE { get; private set; }
        public string G_HNO { get; private set; }
        public string G_StartDate { get; private set; }

        private readonly ListBox lstRows = new ListBox { Bounds = new Rectangle(10, 10, 380, 300) };
        private readonly List<DataRow> rows = new List<DataRow>();
        private readonly int mode;

        public F_BAS_WINDOWS(string title, int mode, DataTable data = null)
        {
            this.mode = mode;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(400, 380);
            Button ok = new Button { Text = "OK", Bounds = new Rectangle(10, 320, 120, 50) };
            Button cancel = new Button { Text = "Cancel", Bounds = new Rectangle(270, 320, 120, 50), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Pick();
            lstRows.DoubleClick += (s, e) => Pick();
            this.Controls.AddRange(new Control[] { lstRows, ok, cancel });
            this.CancelButton = cancel;
            Fill(data ?? Load(mode));
        }

        private static DataTable Load(int mode)
        {
            string sql;
            switch (mode)
            {
                case 0:
                case 4:
                    sql = "SELECT BASH_CODE + CONVERT(VARCHAR, BASD_CODE) AS CODE, NAME FROM BAS_D WHERE BASH_CODE = 'CB' AND HIDE = 0 "
                        + "AND BASH_CODE + CONVERT(VARCHAR, BASD_CODE) NOT IN (SELECT CASHBOX FROM CASHIER_BANK WHERE CLOSE_TYPE = 0) ORDER BY BASD_CODE";
                    break;
                case 1:
                case 5:
                    sql = "SELECT C.CASHBOX AS CODE, B.NAME, C.EMPLOYEE_CODE, dbo.F_GETEMPNAME(C.EMPLOYEE_CODE) AS EMPNAME, C.HDATE, C.HNO, C.CASHIERIN "
                        + "FROM CASHIER_BANK C LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(VARCHAR, B.BASD_CODE) = C.CASHBOX "
                        + "WHERE C.CLOSE_TYPE = 0 AND C.CASHIER_TYPE = '" + (mode == 1 ? "C" : "S") + "'"
                        + (mode == 1 ? " AND C.POS_ID = @pos" : "") + " ORDER BY C.CASHBOX";
                    break;
                default:
                    sql = "SELECT EMPLOYEE_CODE AS CODE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) AS NAME FROM EMPLOYEE WHERE HIDE = '0' ORDER BY EMPLOYEE_CODE";
                    break;
            }
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@pos", clsUtil.getposid() ?? "");
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        private void Fill(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                rows.Add(row);
                lstRows.Items.Add(Code(row) + "  " + RowName(row));
            }
        }

        private string Code(DataRow row)
        {
            return (mode == 6 ? row["EmployeeCode"] : row["CODE"]).ToString();
        }

        private string RowName(DataRow row)
        {
            return mode == 6 ? clsUtil.getempname(Code(row)) : row["NAME"].ToString();
        }

        private void Pick()
        {
            if (lstRows.SelectedIndex < 0) return;
            DataRow row = rows[lstRows.SelectedIndex];
            Result = Code(row);
            ResultName = RowName(row);
            if (mode == 1 || mode == 5)
            {
                G_CASHBOX_Code = Result;
                G_CASHBOX_Name = ResultName;
                G_Employee_Code = row["EMPLOYEE_CODE"].ToString();
                G_Employee = row["EMPNAME"].ToString();
                G_HDATE = row["HDATE"].ToString();
                G_HNO = row["HNO"].ToString();
                G_StartDate = row["CASHIERIN"].ToString();
                ResultName = string.Join(Environment.NewLine, G_CASHBOX_Name, G_Employee, G_StartDate);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
