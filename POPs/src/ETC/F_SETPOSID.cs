/*
 * Lets the user pick this terminal's POS record from a grid and claim it. Load fills the grid from
 * the POS table and clears the selection. Save requires a data row and asks for confirmation when
 * the row already has a set date. DataUpdate then checks the row's Used flag, stores the ID in the
 * ini file and updates the POS row, closing the form with OK on success.
 */
using ZENMETOR.Util;
using System;
using System.Text;
using System.Windows.Forms;

namespace POPs.ETC
{
    public partial class F_SETPOSID : Form
    {


        public F_SETPOSID()
        {
            InitializeComponent();
        }

        private void F_SETPOSID_Load(object sender, EventArgs e)
        {

            StringBuilder strQueryPOS = new StringBuilder();
            strQueryPOS.AppendLine("SELECT POS_ID");
            strQueryPOS.AppendLine("     , NAME");
            // Style 101 gives mm/dd/yyyy, and a 1900-01-01 date becomes an empty string, which
            // btnSave_Click reads as never set.
            strQueryPOS.AppendLine("     , CASE WHEN CONVERT(CHAR(23), POSSETDATE, 101) = '01/01/1900' THEN '' ELSE RTRIM(CONVERT(CHAR(23), POSSETDATE, 101)) END AS POSSETDATE");
            strQueryPOS.AppendLine("     , DBO.F_GETEMPNAME(REG_EMPCODE) AS EMPNAME ");
            strQueryPOS.AppendLine(" FROM POS");
            grdPOSID.FillGrid(strQueryPOS.ToString());
            // Leaves no row selected, so Save shows the selection message until the user picks a
            // row.
            grdPOSID.Row = -1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Row 0 is the header row, so only values above zero are data rows.
            if (grdPOSID.Row > 0)
            {
                // A non-empty date means this POS was set before; only an OK answer to the
                // confirmation goes on, and any other answer does nothing.
                if (grdPOSID.Rows[grdPOSID.Row]["POSSETDATE"].ToString() != "")
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getDBmsg("1308"), clsConfig.getDBmsg("5216"), MsgBtn.YESNO))
                    {
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            DataUpdate();
                            return;
                        }
                    }
                }
                else
                {
                    DataUpdate();
                    return;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getDBmsg("1309"), clsConfig.getDBmsg("5214")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal, e.g. a'b becomes
        /// a''b; null returns null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        private void DataUpdate()
        {
            var isused = clsDBProcess.DBSelect($"SELECT Used FROM POS WHERE POS_ID='{SqlEscape(grdPOSID.Rows[grdPOSID.Row]["POS_ID"].ToString())}' ", true);
            // An empty result, as when no row matches, counts as unused just like "0" or "False";
            // a used POS shows message 6229 and leaves the form open.
            if (isused == "0" || isused == "False" || string.IsNullOrEmpty(isused))
            {
                // The ini value is written before the UPDATE runs, and that UPDATE's WHERE uses
                // clsUtil.getposid().
                clsUtil.writeini("POS", "POS_ID", grdPOSID.Rows[grdPOSID.Row]["POS_ID"].ToString());
                StringBuilder strQueryPOS = new StringBuilder();
                strQueryPOS.AppendLine("UPDATE POS ");
                strQueryPOS.AppendLine("SET POSSETDATE=GETDATE(),Used=1 ");
                strQueryPOS.AppendLine($"\t, REG_EMPCODE = '{SqlEscape(clsUtil.getempno())}' ");
                strQueryPOS.AppendLine($"\t, LANGUAGE = '{SqlEscape(clsUtil.readini("LOCALE", "LANG"))}' ");
                strQueryPOS.AppendLine($", CURRENTVERSION='" + System.Windows.Forms.Application.ProductVersion + "', DBVERSION='" + System.Windows.Forms.Application.ProductVersion + "'");
                strQueryPOS.AppendLine($"WHERE POS_ID = '{SqlEscape(clsUtil.getposid())}' ");
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(strQueryPOS.ToString()))
                {
                    // Setting DialogResult closes the form when shown modally; a failed update
                    // shows message 1240 and returns Cancel instead.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1240")))
                    {
                        f.ShowDialog();
                    }
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("6229")))
                {
                    f.ShowDialog();
                }
            }
        }
    }
}
