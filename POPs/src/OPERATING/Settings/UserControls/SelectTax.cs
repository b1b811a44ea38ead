using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Models;
using Models.Enum;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down tax picker of a purchase row: one choice per tax (and "None", Id -1, unless the
    /// caller leaves it out) and three buttons that hand the choice on to this row, the rows of its
    /// category or every row.
    /// </summary>
    public class SelectTax : UserControl
    {
        public class BaseTaxInputData
        {
            public string TaxId { get; set; }
            public string TaxType { get; set; }

            public BaseTaxInputData(string taxId, string taxType)
            {
                TaxId = taxId;
                TaxType = taxType;
            }
        }

        private readonly FlowLayoutPanel pnlTaxes = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown };
        private readonly RichComboBox _combo;

        public event EventHandler ApplyToCurrent;
        public event EventHandler ApplyToGroup;
        public event EventHandler ApplyToAll;

        /// <summary>The combo shows the tax's code instead of its name.</summary>
        public bool UseTaxCodeAsTest { get; set; }

        public SelectTax(RichComboBox combo, List<TaxCode> taxes, BaseTaxInputData data, bool isWithoutNoneOption = false)
        {
            _combo = combo;
            var choices = (taxes ?? new List<TaxCode>()).ToList();
            if (!isWithoutNoneOption)
            {
                choices.Insert(0, new TaxCode(-1) { Name = "None" });
            }
            foreach (var tax in choices)
            {
                var radio = new RadioButton { Text = tax.Name, Tag = tax, AutoSize = true };
                radio.CheckedChanged += (s, e) => DrawTaxText();
                pnlTaxes.Controls.Add(radio);
            }

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(CreateButton("OK", () => ApplyToCurrent));
            buttons.Controls.Add(CreateButton("Group", () => ApplyToGroup));
            buttons.Controls.Add(CreateButton("All", () => ApplyToAll));
            Controls.Add(buttons);
            Controls.Add(pnlTaxes);
            Size = new Size(260, pnlTaxes.PreferredSize.Height + 40);

            if (data != null && int.TryParse(data.TaxId, out int taxId))
            {
                Enum.TryParse(data.TaxType, out TaxRecordEnum taxType);
                SetSelectedTax(new TaxCode(taxId, taxType));
            }
        }

        private Button CreateButton(string text, Func<EventHandler> handler)
        {
            var button = new Button { Text = text, Size = new Size(80, 32) };
            button.Click += (s, e) => handler()?.Invoke(this, e);
            return button;
        }

        private void DrawTaxText()
        {
            var tax = GetSelectedTax();
            _combo.Items.Clear();
            _combo.Items.Add(tax == null ? "" : UseTaxCodeAsTest ? tax.Code : tax.Name);
            _combo.SelectedIndex = 0;
        }

        public TaxCode GetSelectedTax()
        {
            return pnlTaxes.Controls.OfType<RadioButton>().FirstOrDefault(x => x.Checked)?.Tag as TaxCode;
        }

        public void SetSelectedTax(TaxCode taxCode)
        {
            foreach (var radio in pnlTaxes.Controls.OfType<RadioButton>())
            {
                radio.Checked = taxCode != null && taxCode.Equals(radio.Tag);
            }
            DrawTaxText();
        }
    }
}
