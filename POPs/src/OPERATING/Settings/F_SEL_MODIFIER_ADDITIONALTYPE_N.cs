using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Picks a modifier additional type (visible BAS_D MA rows but 999). Select closes with Yes
    /// (GetCode gives "MA" + BASD_CODE, GetName its name), None with No (the caller clears its
    /// choice), Close with Cancel. New opens F_SET_MODIFIER_ADDITIONALTYPE_N and lists again.
    /// </summary>
    public class F_SEL_MODIFIER_ADDITIONALTYPE_N : POSForm
    {
        private readonly ListBox lstTypes = new ListBox { Dock = DockStyle.Fill, DisplayMember = "NAME", ValueMember = "CODE" };

        public F_SEL_MODIFIER_ADDITIONALTYPE_N()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnSelect = new Button { Text = "Select", Size = new Size(80, 32) };
            var btnNone = new Button { Text = "None", Size = new Size(80, 32), DialogResult = DialogResult.No };
            var btnNew = new Button { Text = "New", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnSelect.Click += (s, e) =>
            {
                if (lstTypes.SelectedItem != null)
                    DialogResult = DialogResult.Yes;
            };
            btnNew.Click += (s, e) =>
            {
                using (var f = new F_SET_MODIFIER_ADDITIONALTYPE_N())
                    f.ShowDialog();
                LoadTypes();
            };
            pnlButtons.Controls.AddRange(new Control[] { btnSelect, btnNone, btnNew, btnClose });
            Controls.Add(lstTypes);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 460);
            LoadTypes();
        }

        private void LoadTypes()
        {
            var dt = new DataTable();
            clsDBProcess.DBSelect("SELECT BASH_CODE + CONVERT(CHAR(3), BASD_CODE) AS CODE, NAME FROM BAS_D WHERE BASH_CODE = 'MA' AND HIDE = '0' AND BASD_CODE <> '999' ORDER BY NAME", dt, true, true);
            lstTypes.DataSource = dt;
        }

        public string GetCode() => lstTypes.SelectedValue?.ToString();

        public string GetName() => (lstTypes.SelectedItem as DataRowView)?["NAME"].ToString();
    }
}
