using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down of the visible service providers with a check box each; a happy hour's providers
    /// (ITEM_EVENT_PROVIDER of its HDATE/HNO) are ticked.
    /// </summary>
    public class SelectServiceProviderWithoutPrice : UserControl
    {
        public class HappyHourServiceProviderData
        {
            public string Hdate { get; set; }
            public string Hno { get; set; }
        }

        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly DataTable dt = new DataTable();
        private readonly RichComboBox _combo;

        public HappyHourServiceProviderData Data { get; set; }

        public SelectServiceProviderWithoutPrice(RichComboBox combo)
        {
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = SystemColors.ControlLight;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("5844"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 0, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("6101"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 1, 0);
            AutoScroll = true;
            Controls.Add(tableLayoutPanel1);

            _combo = combo;
            combo.DropDownClosed += (s, e) => DrawServiceProviderText();
            clsDBProcess.DBSelect("SELECT SPROVIDER_CODE, NAME FROM SERVICE_PROVIDER WHERE HIDE = 0", dt, true, true);
            tableLayoutPanel1.RowCount = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableLayoutPanel1.Controls.Add(new CheckBox { Tag = dt.Rows[i]["SPROVIDER_CODE"].ToString(), Dock = DockStyle.Fill, CheckAlign = ContentAlignment.MiddleCenter, TabStop = false }, 0, i + 1);
                tableLayoutPanel1.Controls.Add(new Label { Dock = DockStyle.Fill, Text = dt.Rows[i]["NAME"].ToString(), TextAlign = ContentAlignment.MiddleCenter }, 1, i + 1);
            }
            Size = new Size(408, tableLayoutPanel1.PreferredSize.Height);
        }

        public void SetData(HappyHourServiceProviderData data)
        {
            Data = data;
            var selected = data?.Hdate == null ? new List<string>()
                : DorteRel.Repositories.OffersRepository.GetHappyHourServiceProviders(data.Hdate, data.Hno).Select(x => x.Code).ToList();
            foreach (var chk in tableLayoutPanel1.Controls.OfType<CheckBox>())
            {
                chk.Checked = selected.Contains(chk.Tag.ToString());
            }
            DrawServiceProviderText();
        }

        private void DrawServiceProviderText()
        {
            _combo.Items.Clear();
            _combo.Items.Add(string.Join(", ", GetSelectedProviders().Select(x => x.ServiceProviderName)));
            _combo.SelectedIndex = 0;
        }

        public List<SelectServiceProvider.ServiceProvider> GetSelectedProviders()
        {
            var providers = new List<SelectServiceProvider.ServiceProvider>();
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chk = tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox;
                if (chk?.Checked == true)
                {
                    providers.Add(new SelectServiceProvider.ServiceProvider { ServiceProviderCode = chk.Tag.ToString(), ServiceProviderName = tableLayoutPanel1.GetControlFromPosition(1, row).Text });
                }
            }
            return providers;
        }
    }
}
