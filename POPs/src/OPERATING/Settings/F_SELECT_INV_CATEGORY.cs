using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Picks an inventory category (ITEM_CATEGORY of type I, visible); OK hands its code back in
    /// CategoryCode.
    /// </summary>
    public class F_SELECT_INV_CATEGORY : POSForm
    {
        public string CategoryCode { get; private set; }

        public F_SELECT_INV_CATEGORY()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT CATEGORY_CODE, CATEGORY_NAME FROM ITEM_CATEGORY WHERE HIDE = 0 AND CATEGORY_CODE <> '9999' AND CATEGORY_TYPE = 'I'", dt, true, true);
            var lstCategory = new ListBox { Dock = DockStyle.Fill, DataSource = dt, DisplayMember = "CATEGORY_NAME", ValueMember = "CATEGORY_CODE" };
            var btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 36 };
            btnOK.Click += (s, e) =>
            {
                CategoryCode = lstCategory.SelectedValue?.ToString();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(lstCategory);
            Controls.Add(btnOK);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 420);
        }
    }
}
