/*
 * A popup that lets the user pick a customer within a group. The constructor loads the groups from
 * BAS_D into the combo box. Changing the group queries CUSTOMER and fills the grid, keeping each
 * source DataRow on its grid row. Select copies the highlighted row's code and last name into the
 * fields read through the public properties and closes with OK. Cancel clears them and closes with
 * Yes, and the close button closes with Cancel.
 */
using System;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DorteRel.Common;

#region - 20048 : Vendor Gift
namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// C# Implementation for POPs6 F_OPER_VENDOR_POPUP_N
    /// </summary> 
    public partial class F_OPER_VENDOR_POPUP_N : POSForm
    {
        #region - Constructor -
        /// <summary>
        /// Vendor POPUP_N Constructor
        /// </summary>
        public F_OPER_VENDOR_POPUP_N()
        {
            // Init Component
            InitializeComponent();

            // The catch only rethrows, so a failed group query escapes the constructor and the
            // form is never constructed.
            try
            {
                LoadVendorGroup();
            }
            catch
            {
                throw;
            }
        }
        #endregion //- Constructor -

        #region - Method -
        private void LoadVendorGroup()
        {
            StringBuilder Sb = new StringBuilder();
            // The key joins the header code with the detail code. If BASD_CODE is 5, CONVERT(CHAR,
            // 5) pads to a fixed width and RTRIM gives "CT5". That value is later matched against
            // CUSTOMER_GROUP.
            Sb.AppendLine("SELECT RTRIM(BASH_CODE + CONVERT(CHAR, BASD_CODE)) AS BASDCODE");
            Sb.AppendLine("     , NAME");
            Sb.AppendLine("  FROM BAS_D");
            Sb.AppendLine(" WHERE BASH_CODE = 'CT'");
            Sb.AppendLine("   AND HIDE != '1'");
            Sb.AppendLine("ORDER BY NAME");

            DBManager DBManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // SelectQuery returning false is turned into an Exception with no message.
            if (DBManager.SelectQuery(Sb.ToString(), dtResult))
            {
                DrawVendorGroup(dtResult);
            }
            else
            {
                throw new Exception();
            }
        }
        private void DrawVendorGroup(DataTable dtResult)
        {
            this.cboVendorGroup.DisplayMember = "NAME";
            this.cboVendorGroup.ValueMember = "BASDCODE";
            // ValueMember is set before DataSource, so SelectedValue yields BASDCODE strings once
            // binding selects an item.
            this.cboVendorGroup.DataSource = dtResult;
        }

        private void cboVendorGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedVendorGroup = this.cboVendorGroup.SelectedValue.ToString();

            LoadVendorGroup(selectedVendorGroup);
        }
        private void LoadVendorGroup(string selectedVendorGroup)
        {
            StringBuilder Sb = new StringBuilder();
            Sb.AppendLine("SELECT CUSTOMER_CODE, LASTNAME, PHONE");
            Sb.AppendLine("  FROM CUSTOMER");
            // Single quotes are doubled so the value stays inside the SQL literal. A null group
            // becomes an empty string.
            Sb.AppendLine(string.Format(" WHERE CUSTOMER_GROUP = '{0}'", (selectedVendorGroup ?? string.Empty).Replace("'", "''")));
            Sb.AppendLine("   AND HIDE != '1'");
            Sb.AppendLine("ORDER BY LASTNAME");
            
            DBManager DBManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            
            if (DBManager.SelectQuery(Sb.ToString(), dtResult))
            {
                DrawVendor(dtResult);
            }
            else
            {
                throw new Exception();
            }
        }

        private void DrawVendor(DataTable dtResult)
        {
            // Row 0 is the header, so data row i goes to grid row i+1. For example, 3 customers
            // give Rows.Count 4, with numbers 1 to 3 in column 0.
            grdList.Rows.Count = dtResult.Rows.Count + 1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                grdList.SetData(i + 1, 0, (i + 1).ToString());
                grdList.SetData(i + 1, 1, dtResult.Rows[i]["LASTNAME"].ToString());
                grdList.SetData(i + 1, 2, dtResult.Rows[i]["PHONE"].ToString());
                // The whole DataRow is kept so that Select can read CUSTOMER_CODE, which is not
                // shown in any column.
                grdList.Rows[i + 1].UserData = dtResult.Rows[i];
            }

            // Clearing the current row means Select does nothing until the user picks a row again
            // after each reload.
            grdList.Row = -1;
        }

        #endregion //- Mthod -
        #region - Variables -
        /// <summary>
        /// These stay empty until Select fills them or Cancel resets them.
        /// </summary>
        private string selectedVendorCode = string.Empty;
        private string selectedVendorName = string.Empty;
        #endregion - Variables - 

        #region - Property -
        public string SelectedVendorCode { get { return this.selectedVendorCode; } }
        public string SelectedVendorName { get { return this.selectedVendorName; } }
        #endregion - Property -

        #region - Click Event -

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dialog Result
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Cancel returns Yes, unlike the close button's Cancel, so the caller can tell a cleared
        /// choice from a plain dismissal.
        /// </summary>
        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.selectedVendorCode = string.Empty;
            this.selectedVendorName = string.Empty;

            // Dialog Result
            this.DialogResult = DialogResult.Yes;
        }

        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdList.Row < 0)	// If not selection.
            {
                return;
            }

            DataRow dr = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
            this.selectedVendorCode = dr["CUSTOMER_CODE"].ToString();
            this.selectedVendorName = dr["LASTNAME"].ToString();

            // Dialog Result
            this.DialogResult = DialogResult.OK;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The designer turns scrollbars off, so these buttons are the way to page the grid,
            // five rows per press.
            this.grdList.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdList.TopRow += 5;
        }

        #endregion //- Click Event -
    }
}
#endregion //- 20048 : Vendor Gift -
