/*
 * Shows a dialog where the user picks a branch from the BRANCHES rows with HIDE = '0' and, when
 * addresses are passed in, one of those addresses in the grid. Each grid data row keeps its
 * CustomerAddress in UserData, and column 0 holds a true/false flag marking the chosen row. Select
 * stores the branch code and the first flagged address in the public properties and closes with
 * OK, while Close returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING {
    public partial class F_OPER_RESEND_N : POSForm {

        public string SelectedBranch {
            get; private set;
        }

        public CustomerAddress SelectedAddress {
            get; private set;
        }

        public F_OPER_RESEND_N(string defaultBranchSelection, List<CustomerAddress> addresses) {
            InitializeComponent();

            LoadAddress(addresses);
            LoadBranches(defaultBranchSelection);
        }

        public F_OPER_RESEND_N(string defaultBranchSelection) {
            InitializeComponent();

            LoadBranches(defaultBranchSelection);
        }

        void LoadAddress(List<CustomerAddress> addresses) {
            foreach (CustomerAddress address in addresses) {
                var row = posGrid1.AddItem(false, address.Address, address.City, address.Zip);
                row.UserData = address;
            }

            if (posGrid1.Rows.Count > 1) {
                // Row 0 is the header, so with three addresses Rows.Count is 4 and row 3, the last
                // address, starts flagged.
                posGrid1[posGrid1.Rows.Count - 1, 0] = true;
            }
        }

        void LoadBranches(string defaultBranchSelection) {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT NAME, BRANCH_CODE  FROM BRANCHES WHERE HIDE = '0'", dt, true, true);
            cmbBranches.DataSource = dt;
            cmbBranches.DisplayMember = "NAME";
            cmbBranches.ValueMember = "BRANCH_CODE";

            if (defaultBranchSelection != null) {
                cmbBranches.SelectedValue = defaultBranchSelection;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSel_Click(object sender, EventArgs e) {
            // The index is -1 when no branch is chosen, for example when the query returns no
            // rows.
            if (cmbBranches.SelectedIndex == -1) {
                PME_Common.ShowMessageDialog("Select Branch");
                return;
            }

            this.SelectedBranch = cmbBranches.SelectedValue.ToString();
            // This is null when no row is flagged, as with the constructor that takes no
            // addresses.
            this.SelectedAddress = posGrid1.Rows.Cast<Row>().Skip(1)
                .Where(r => true.Equals(r[0]))
                .Select(r => r.UserData as CustomerAddress)
                .FirstOrDefault();
            DialogResult = DialogResult.OK;
        }

        private void posGrid1_MouseClick(object sender, MouseEventArgs e) {
            var ht = posGrid1.HitTest(e.X, e.Y);
            // This ignores the header (row 0) and clicks outside any row (-1).
            if (ht.Row < 1) {
                return;
            }

            // Clearing every flag first leaves exactly one row flagged.
            foreach (Row item in posGrid1.Rows.Cast<Row>().Skip(1)) {
                item[0] = false;
            }

            posGrid1.Rows[ht.Row][0] = true;
        }
    }
}
