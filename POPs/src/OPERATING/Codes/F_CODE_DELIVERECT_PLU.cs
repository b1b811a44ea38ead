using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// The Deliverect PLU (link id) of a combo item or modifier group and, where ShowTagsPanel is
    /// set, its Deliverect tags and allergens (comma-separated); OK hands them back.
    /// </summary>
    public class F_CODE_DELIVERECT_PLU : POSForm
    {
        private readonly TextBox txtPLU = new TextBox { Width = 260 };
        private readonly TextBox txtTags = new TextBox { Width = 260 };
        private readonly TextBox txtAllergens = new TextBox { Width = 260 };
        private readonly Label lblTags = new Label { Text = "Tags", AutoSize = true };
        private readonly Label lblAllergens = new Label { Text = "Allergens", AutoSize = true };

        public string DeliverectLinkId { get => txtPLU.Text.Trim(); set => txtPLU.Text = value; }
        public string[] Deliverect_Tags { get => Split(txtTags.Text); set => txtTags.Text = string.Join(", ", value ?? new string[0]); }
        public string[] Deliverect_Allergens { get => Split(txtAllergens.Text); set => txtAllergens.Text = string.Join(", ", value ?? new string[0]); }
        public bool ShowTagsPanel { set => lblTags.Visible = txtTags.Visible = lblAllergens.Visible = txtAllergens.Visible = value; }

        public F_CODE_DELIVERECT_PLU()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "PLU", AutoSize = true });
            layout.Controls.Add(txtPLU);
            layout.Controls.Add(lblTags);
            layout.Controls.Add(txtTags);
            layout.Controls.Add(lblAllergens);
            layout.Controls.Add(txtAllergens);
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32), DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 200);
            ShowTagsPanel = false;
        }

        private static string[] Split(string text)
        {
            return text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m => m.Trim()).Where(m => m.Length > 0).ToArray();
        }
    }
}
