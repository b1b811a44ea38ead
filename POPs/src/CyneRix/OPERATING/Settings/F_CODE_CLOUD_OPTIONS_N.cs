/*
 * A settings form that reads one configuration row (BASH_CODE 'CF', BASD_CODE 169) from the COMMON
 * database and shows its FILED1 to FILED4 columns as four check buttons. On load it queries the
 * row, sets the buttons and takes a snapshot of the controls. Saving writes all four flags back
 * with one UPDATE, then reloads the row and retakes the snapshot. Closing compares the form
 * against that snapshot to decide whether to offer a save first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using ZENMETOR.Util;
using POPs.OPERATING;

namespace CyneRix.OPERATING.Settings
{
    public partial class F_CODE_CLOUD_OPTIONS_N : POSForm
    {
        public F_CODE_CLOUD_OPTIONS_N()
        {
            InitializeComponent();
        }

        DataTable m_dtOptionData;
        /// <summary>
        /// Control snapshot from OperationsUtil.GetControl. It is retaken on load and after each
        /// successful save, and btnClose_MouseClick compares the form against it.
        /// </summary>
        List<string> m_listCurrent = new List<string>();
        bool isSaved;

        private void F_CODE_CLOUD_OPTIONS_N_Load(object sender, EventArgs e)
        {
            LoadOptionData();

            SetOptionData();

            // Taken after SetOptionData so the snapshot holds the loaded values, not the designer
            // defaults.
            m_listCurrent = OperationsUtil.GetControl(this);
        }

        private void LoadOptionData()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT *");
            query.AppendLine("  FROM BAS_D");
            query.AppendLine(" WHERE BASH_CODE = 'CF' ");
            query.AppendLine("   AND BASD_CODE IN (169)");

            // A new table is created on each call, so reloading after a save replaces the old rows
            // instead of appending to them.
            m_dtOptionData = new DataTable();

            DBManager dBManager = cGlobal.GetDBManager("COMMON");

            // When SelectQuery returns false, this throws with an empty message.
            if (!dBManager.SelectQuery(query.ToString(), m_dtOptionData))
            {
                throw new Exception("");
            }
        }

        private void SetOptionData()
        {
            DataRow dr = null;

            // Needs the row for code 169 to exist; with no match, indexing [0] throws.
            dr = m_dtOptionData.Select("BASD_CODE = '169'")[0];
            // A flag counts as on only when the column text is exactly "1"; any other value,
            // including DBNull (which gives ""), leaves it unchecked.
            chkReceiptQR.Checked = dr["FILED1"].ToString() == "1";
            chkCloudCoupons.Checked = dr["FILED2"].ToString() == "1";
            chkCloudVouchers.Checked = dr["FILED3"].ToString() == "1";
            chkCloudPoints.Checked = dr["FILED4"].ToString() == "1";
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveCloudOption(true);
        }

        /// <summary>
        /// _showMessage decides whether the success or failure dialog appears; both callers pass
        /// true. Returns the result of the update.
        /// </summary>
        bool SaveCloudOption(bool _showMessage)
        {
            isSaved = LocalStoreOPSave();

            if (isSaved)
            {
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE f_BAS_MESSAGE_SAVED = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_BAS_MESSAGE_SAVED.ShowDialog();
                    }
                }
            }
            else
            {
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE f_BAS_MESSAGE_NOT_SAVED = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        f_BAS_MESSAGE_NOT_SAVED.ShowDialog();
                    }
                }
            }

            return isSaved;
        }

        private bool LocalStoreOPSave()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE BAS_D ");
            // Convert.ToInt32 turns true into 1 and false into 0, so a checked box stores '1',
            // which is the value SetOptionData tests for.
            query.AppendLine($"SET FILED1 = N'{(Convert.ToInt32(chkReceiptQR.Checked))}'");
            query.AppendLine($", FILED2 = N'{(Convert.ToInt32(chkCloudCoupons.Checked))}'");
            query.AppendLine($", FILED3 = N'{(Convert.ToInt32(chkCloudVouchers.Checked))}'");
            query.AppendLine($", FILED4 = N'{(Convert.ToInt32(chkCloudPoints.Checked))}'");
            query.AppendLine("WHERE BASH_CODE = 'CF'");
            query.AppendLine("AND BASD_CODE = '169'");

            DBManager dBManager = cGlobal.GetDBManager("COMMON");
            if (dBManager.ExecuteQuery(query.ToString()))
            {
                // Reloads the row and retakes the snapshot, so a later close compares against the
                // saved state.
                LoadOptionData();

                SetOptionData();

                m_listCurrent = OperationsUtil.GetControl(this);

                return true;
            }
            else
                return false;
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (OperationsUtil.GetCompareResult(m_listCurrent, this))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // If OK is chosen, the form closes with OK only when the save succeeds; a failed
                // save leaves it open. Any other answer closes with Cancel and saves nothing.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveCloudOption(true))
                        {
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }
    }
}
