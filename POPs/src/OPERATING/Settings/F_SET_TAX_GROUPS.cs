/*
 * Lists tax groups in a grid and lets the user add, edit, deactivate or reactivate them.
 * LoadTaxGroups rebuilds every row from the repository on load, when the show-deleted toggle
 * changes, after an add or edit dialog returns OK, and after a toggle. Each row keeps its TaxGroup
 * as UserData, which the edit, delete and selection handlers read back. Inactive groups are drawn
 * with a strikeout style built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TAX_GROUPS : ZENMETOR.Util.POSForm
    {
        #region Variables

        /// <summary>
        /// Grid style for rows of inactive groups, created by InitSetStyle before any rows are
        /// loaded.
        /// </summary>
        private CellStyle m_hideStyle;

        #endregion

        #region Constructor

        public F_SET_TAX_GROUPS()
        {
            InitializeComponent();

            // Must run before ApplyStyles and before Load, so HideStyle is registered before
            // LoadTaxGroups assigns it to rows.
            this.InitSetStyle();

            this.grdTaxes.ApplyStyles();
        }

        #endregion

        #region Event Handlers

        private void F_SET_TAX_GROUPS_Load(object sender, EventArgs e)
        {
            this.LoadTaxGroups();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            using (var m_frm = new F_SET_TAX_GROUP_NEW())
            {
                if (m_frm.ShowDialog() == DialogResult.OK)
                    this.LoadTaxGroups();
            }
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Row is -1 when nothing is selected, which LoadTaxGroups also forces on every reload,
            // so the click does nothing then.
            if (this.grdTaxes.Row < 0) return;

            this.ToggleTax();
        }

        private void btnEdit_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdTaxes.Row < 0) return;

            var m_taxGroup = this.grdTaxes.Rows[this.grdTaxes.Row].UserData as Models.TaxGroup;

            using (var m_frm = new F_SET_TAX_GROUP_NEW(m_taxGroup))
            {
                if (m_frm.ShowDialog() == DialogResult.OK)
                    this.LoadTaxGroups();
            }
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
             ZENMETOR.Util.clsConfig.RunOSK();
        }

      

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the visible window by three rows per click without touching the selection.
            this.grdTaxes.TopRow = this.grdTaxes.TopRow - 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdTaxes.TopRow = this.grdTaxes.TopRow + 3;

        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadTaxGroups();
        }

        private void grdTaxes_SelChange(object sender, EventArgs e)
        {
            if (this.grdTaxes.Row < 0) return;

            var m_taxGroup = this.grdTaxes.Rows[this.grdTaxes.Row].UserData as Models.TaxGroup;

            // The one button either deactivates or restores the group, so its caption follows the
            // selected group's Active flag: message 1160 for active, 6135 for inactive.
            if (m_taxGroup.Active)
                this.btnDelete.Text = ZENMETOR.Util.clsConfig.getmsg(1160);
            else
                this.btnDelete.Text = ZENMETOR.Util.clsConfig.getmsg(6135);

            this.btnDelete.Enabled = true;
        }
        #endregion

        #region Functions

        private void LoadTaxGroups()
        {
            try
            {
                // Clearing the selection keeps handlers from acting on a row that is about to be
                // removed, and turning off Redraw avoids a repaint for each added row.
                this.grdTaxes.Row = -1;
                this.grdTaxes.Redraw = false;
                IEnumerable<Models.TaxGroup> m_taxGroups = DorteRel.Repositories.TaxesRepository.GetTaxGroups(chkShowAll.Checked);

                // A count of 1 keeps only the fixed header row and drops all data rows.
                this.grdTaxes.Rows.Count = 1;

                foreach (var m_taxGroup in m_taxGroups)
                {
                    var m_row = this.grdTaxes.Rows.Add();

                    m_row["TaxName"] = m_taxGroup.Name;
                    m_row["Code"] = m_taxGroup.Code;
                    // The rate becomes display text, so 7.5 shows as "7.5%".
                    m_row["TaxRate"] = m_taxGroup.Rate.ToString() + "%";
                    m_row["SecName"] = m_taxGroup.SecondName;

                    if (!m_taxGroup.Active)
                    { m_row.Style = this.m_hideStyle; }

                    // Storing the model lets the edit and toggle actions use it without another
                    // query.
                    m_row.UserData = m_taxGroup;
                }


                this.grdTaxes.Redraw = true;
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Error While Loading Tax Groups in Tax Groups Form" + Environment.NewLine + ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void InitSetStyle()
        {
            m_hideStyle = grdTaxes.Styles.Add("HideStyle");
            m_hideStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
            m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            m_hideStyle.BackColor = this.grdTaxes.Styles.Normal.BackColor;
        }

        private void ToggleTax()
        {
            // An active group is deactivated only after a Yes answer, while an inactive one is
            // re-enabled without asking. The grid reloads in both cases, even if the user answers
            // No.
            var m_tax = this.grdTaxes.Rows[this.grdTaxes.Row].UserData as Models.TaxGroup;

            if (m_tax.Active)
            {
                if (POPs.UTIL.PME_Common.ShowYesNoDialog(8079))
                {
                    DorteRel.Repositories.TaxesRepository.DeleteTaxGroup(m_tax.Id.Value.ToString());
                    POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();

                }
            }
            else
            {
                DorteRel.Repositories.TaxesRepository.EnableTaxGroup(m_tax.Id.Value.ToString());
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }

            this.LoadTaxGroups();

        }

        #endregion
    }
}
