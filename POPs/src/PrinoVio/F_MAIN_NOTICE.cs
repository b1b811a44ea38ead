/*
 * Shows one notice in a borderless dialog: the constructor builds the controls, then fills them
 * from the COMMON database by the notice key passed in, and the close button ends the dialog with
 * Cancel. If loading fails, the designer's sample texts stay.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace PrinoVio
{
    public partial class F_MAIN_NOTICE : POSForm
    {
        public F_MAIN_NOTICE(string notice)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since DataLoad writes into the controls it creates.
            DataLoad(notice);
        }

        private void DataLoad(string notice)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT TOP 3 CONVERT(NVARCHAR, N.HDATE)+CONVERT(NVARCHAR, SNO) AS ID ");
                sb.AppendLine("\t\t, CONTENT_TYPE, '[' + NAME + ']' AS TYPE, TITLE, CONTENT ");
                sb.AppendLine("\t\t, dbo.F_GETEMPNAME(N.REG_EMPCODE) AS REG_EMP  ");
                sb.AppendLine("\t\t, N.START_DATE AS STARTDATE, N.END_DATE AS ENDDATE, N.EMERGENCY   ");
                sb.AppendLine("FROM (NOTICE N LEFT JOIN BAS_D B ON N.NOTICE_TYPE = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR)   ");
                sb.AppendLine("      AND BASH_CODE = 'NT') LEFT JOIN EMPLOYEE E ON N.REG_EMPCODE = E.EMPLOYEE_CODE   ");
                // The key is matched against HDATE and SNO joined as text. Single quotes are
                // doubled so the key stays inside the SQL literal, and null becomes empty.
                sb.AppendLine(string.Format("WHERE CONVERT(NVARCHAR, N.HDATE)+CONVERT(NVARCHAR, SNO) = '{0}' ", (notice ?? string.Empty).Replace("'", "''")));

                DataTable dt = new DataTable();
                if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
                {
                    // Only the first row is used; with no rows this index throws and the empty
                    // catch swallows it.
                    DataRow row = dt.Select()[0];
                    lbl_notice.Text = row["TYPE"].ToString();
                    lbl_empname.Text = row["REG_EMP"].ToString();
                    txt_Title.Text = row["TITLE"].ToString();
                    txt_Contents.Text = row["CONTENT"].ToString();
                    txt_to.Text = Convert.ToDateTime(clsUtil.str2dt(row["ENDDATE"].ToString())).ToShortDateString();
                }
            }
            catch
            {
            }

            txt_Contents.Select(txt_Contents.Text.Length, 0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
