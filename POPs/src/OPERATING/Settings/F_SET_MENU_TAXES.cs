using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Repositories;
using Models;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Menu taxes: the tax (or tax group) of the menu items, ITEM.TaxId and ITEM.TaxType as
    /// SettingsRepository writes them for one item. The ticked items get the tax chosen in the
    /// box (the "none" entry clears it).
    /// </summary>
    public class F_SET_MENU_TAXES : POSForm
    {
        private readonly CheckedListBox lstItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly ComboBox cboTax = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private List<TaxCode> taxes;

        public F_SET_MENU_TAXES()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnApply = new Button { Text = "Apply", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnApply.Click += (s, e) => ApplyTax();
            pnlButtons.Controls.AddRange(new Control[] { cboTax, btnApply, btnClose });
            Controls.Add(lstItems);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 520);
            TaxesRepository.BindTaxCombo(cboTax);
            taxes = cboTax.DataSource as List<TaxCode>;
            LoadItems();
        }

        private void LoadItems()
        {
            var dt = new DataTable();
            clsDBProcess.DBSelect("SELECT ITEM_CODE, NAME1, TaxId, TaxType FROM ITEM WHERE HIDE = '0' AND ITEM_CODE <> '999999' ORDER BY NAME1", dt, true, true);
            lstItems.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                TaxCode tax = taxes?.FirstOrDefault(t => row["TaxId"] != System.DBNull.Value && t.Id == clsUtil.str2int32(row["TaxId"]) && (int)t.TaxRecordType == clsUtil.str2int32(row["TaxType"]));
                lstItems.Items.Add(new ItemTax { Code = row["ITEM_CODE"].ToString(), Text = row["NAME1"] + (tax == null ? "" : "  [" + tax.Name + "]") });
            }
        }

        private void ApplyTax()
        {
            var tax = cboTax.SelectedItem as TaxCode;
            bool none = tax == null || !tax.IsNotNone();
            foreach (ItemTax item in lstItems.CheckedItems)
            {
                var cmd = new SqlCommand("UPDATE ITEM SET TaxId = @taxId, TaxType = @taxType WHERE ITEM_CODE = @itemCode");
                cmd.Parameters.AddWithValue("@taxId", none ? (object)System.DBNull.Value : tax.Id);
                cmd.Parameters.AddWithValue("@taxType", none ? (object)System.DBNull.Value : (int)tax.TaxRecordType);
                cmd.Parameters.AddWithValue("@itemCode", item.Code);
                clsDBProcess.DBExec(cmd, true);
            }
            LoadItems();
        }

        private class ItemTax
        {
            public string Code;
            public string Text;
            public override string ToString() => Text;
        }
    }
}
