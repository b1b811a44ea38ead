/*
 * Lists the enabled rows of the DSProvider table in a grid, lets the user pick one, and on Finish
 * returns its ID through SelectedProviderId with DialogResult.OK. Loading clears the grid and adds
 * one row per provider, storing the source DataRow in the row's UserData. Each click on a data row
 * clears every check and then checks that row, so at most one provider is chosen. The close button
 * returns Cancel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using Models.CSharp;
using System.Text;
using C1.Win.C1FlexGrid;

namespace POP.ETC
{
    public partial class F_SELECT_DELIVERY_PROVIDER : POSForm
    {
        /// <summary>
        /// Set only by btnFinish_Click; the caller reads it after the dialog returns OK.
        /// </summary>
        public int SelectedProviderId { get; set; }

        public F_SELECT_DELIVERY_PROVIDER()
        {
            InitializeComponent();
        }

        private void F_SELECT_DELIVERY_PROVIDER_Load(object sender, EventArgs e)
        {
            try
            {
                // Finish stays disabled until a grid click checks a provider. A load failure is
                // only logged, so the form still opens, possibly with an empty list.
                btnFinish.Enabled = false;
                this.LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Delivery Providers in Select Form", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            this.LoadTables();
        }

        private void LoadTables()
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine("SELECT * FROM DSProvider WHERE IS_ENABLED=1");

            DataTable dtResult = new DataTable();

            clsDBProcess.DBSelect(sbSql.ToString(), dtResult, true, true);

            DrawAreaList(dtResult);
        }

        private void DrawAreaList(DataTable dtResult)
        {
            grdProvider.Redraw = false;
            // A count of 1 keeps only the fixed header row, so a reload replaces rows instead of
            // appending them.
            grdProvider.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                DataRow drItem = dtResult.Rows[i];
                var row = grdProvider.Rows.Add();
                row["Select"] = false;
                row["Provider"] = drItem["NAME"]?.ToString();
                // Keeping the whole DataRow lets Finish read the ID column without another query.
                row.UserData = drItem;
            }
            grdProvider.Redraw = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Each press scrolls the grid five rows; btnUp_Click scrolls back the same amount.
            grdProvider.TopRow = grdProvider.TopRow + 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.grdProvider.TopRow = this.grdProvider.TopRow - 5;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {

            // Skip(1) leaves out the header row. If more than one row were checked, the first one
            // wins.
            var selectedLanguage = grdProvider.Rows.OfType<Row>().Skip(1).Where(m =>
            {
                return m?["Select"] != null && m["Select"].ToString().ToBool();
            }).Select(m =>
            {
                return m.UserData as DataRow;
            }).FirstOrDefault();

            SelectedProviderId = clsUtil.str2int32(selectedLanguage["ID"]);

            // On a modal form, setting DialogResult also closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void grdPOS_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header, so hti.Row > 0 means a data row was hit.
            HitTestInfo hti = grdProvider.HitTest(e.X, e.Y);

            //uncheck all radiobutton
            for (int i = 1; i < grdProvider.Rows.Count; i++)
            {
                // Clearing every check before setting the clicked one keeps the choice to a single
                // provider.
                grdProvider.SetCellCheck(i, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
            }
            if (hti.Row > 0)
            {
                if (grdProvider.GetCellCheck(hti.Row, 0) != C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    grdProvider.SetCellCheck(hti.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                else
                {
                    grdProvider.SetCellCheck(hti.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }


                // change btnfinish button enable/disable
                btnFinish.Enabled = grdProvider.Rows.OfType<Row>().Skip(1).Any(m => m["Select"] != null && m["Select"].ToString().ToBool());
            }
            else
            {
                // Clicking the header or empty space leaves nothing checked, so Finish is turned
                // off.
                btnFinish.Enabled = false;
            }

        }

    }
}
