using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down of a recipe item's vendors (CUSTOMER rows of group CT): a check box, the name and
    /// the purchase price each. An item's vendors are its visible PURCHASE_I rows.
    /// </summary>
    public class SelectVendor : UserControl
    {
        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly DataTable dt;
        private double _taxRate;

        public Size GetRootControlSize() => tableLayoutPanel1.Size;

        public SelectVendor()
        {
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = SystemColors.ControlLight;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("5844"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 0, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("6101"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 1, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("2280"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 2, 0);
            AutoScroll = true;
            Size = new Size(408, 128);
            Controls.Add(tableLayoutPanel1);

            dt = DorteRel.Repositories.InventoryRepository.GetVendors();
            tableLayoutPanel1.RowCount = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableLayoutPanel1.Controls.Add(new CheckBox { Tag = dt.Rows[i]["CUSTOMER_CODE"].ToString(), Dock = DockStyle.Fill, CheckAlign = ContentAlignment.MiddleCenter, TabStop = false }, 0, i + 1);
                tableLayoutPanel1.Controls.Add(new Label { Dock = DockStyle.Fill, Text = dt.Rows[i]["LASTNAME"].ToString(), TextAlign = ContentAlignment.MiddleCenter }, 1, i + 1);
                var tbPrice = new POSMaskEdit { Dock = DockStyle.Fill, Masked = POSMaskEdit.PMask.Float };
                tableLayoutPanel1.Controls.Add(tbPrice, 2, i + 1);
            }
            Size = new Size(Width, tableLayoutPanel1.PreferredSize.Height);
        }

        /// <summary>
        /// Ticks the vendors that have a visible purchase policy for the item, at its price; the
        /// others are unticked at the given cost. A null item code unticks all.
        /// </summary>
        public void SetItemCode(string itemCode, double cost, double taxRate = 0)
        {
            _taxRate = taxRate;
            DataTable dtPolicy = new DataTable();
            if (itemCode != null)
            {
                SqlCommand cmd = new SqlCommand("SELECT CUSTOMER_CODE, PRICE FROM PURCHASE_I WHERE ITEM_CODE = @ITEM_CODE AND HIDE = '0'");
                cmd.Parameters.AddWithValue("@ITEM_CODE", itemCode);
                clsDBProcess.DBSelect(cmd, dtPolicy, true, true);
            }
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chk = (CheckBox)tableLayoutPanel1.GetControlFromPosition(0, row);
                var policy = dtPolicy.Rows.Cast<DataRow>().FirstOrDefault(x => x["CUSTOMER_CODE"].ToString() == chk.Tag.ToString());
                chk.Checked = policy != null;
                ((POSMaskEdit)tableLayoutPanel1.GetControlFromPosition(2, row)).setvalue(policy != null ? clsUtil.str2float(policy["PRICE"].ToString()) : cost);
            }
        }

        /// <summary>Writes the cost into the price of the unticked vendors.</summary>
        public void SetDefault(double cost, double taxRate)
        {
            _taxRate = taxRate;
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                if (((CheckBox)tableLayoutPanel1.GetControlFromPosition(0, row)).Checked == false)
                {
                    ((POSMaskEdit)tableLayoutPanel1.GetControlFromPosition(2, row)).setvalue(cost);
                }
            }
        }

        public List<Vendor> GetSelectedVendors()
        {
            List<Vendor> vendors = new List<Vendor>();
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chk = (CheckBox)tableLayoutPanel1.GetControlFromPosition(0, row);
                if (chk.Checked)
                {
                    vendors.Add(new Vendor
                    {
                        CustomerCode = chk.Tag.ToString(),
                        Name = tableLayoutPanel1.GetControlFromPosition(1, row).Text,
                        Price = clsUtil.str2float(tableLayoutPanel1.GetControlFromPosition(2, row).Text, false),
                        TaxRate = _taxRate
                    });
                }
            }
            return vendors;
        }
    }
}
