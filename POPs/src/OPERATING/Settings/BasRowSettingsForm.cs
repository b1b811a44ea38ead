using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The plain shape of the settings screens that keep their values in the FILEDn columns of
    /// one BAS_D row (e.g. CF186): a caption and a box per field, read with clsConfig.codevals
    /// and written back with one UPDATE; a password field is kept encrypted as
    /// F_SET_DUBAI_ETOURISM_SETTINGS keeps its password. After a save the settings are read
    /// again (clsConfig.init) and Saved() runs.
    /// </summary>
    public abstract class BasRowSettingsForm : POSForm
    {
        private readonly string bashCode, basdCode;
        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly List<KeyValuePair<int, Control>> fields = new List<KeyValuePair<int, Control>>();
        private readonly HashSet<int> encrypted = new HashSet<int>();

        protected BasRowSettingsForm(string bashCode, string basdCode)
        {
            this.bashCode = bashCode;
            this.basdCode = basdCode;
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveFields();
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            pnlButtons.Controls.AddRange(new Control[] { btnSave, btnClose });
            Controls.Add(layout);
            Controls.Add(pnlButtons);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 320);
        }

        protected string Value(int field) => clsConfig.codevals(bashCode, basdCode, field);

        protected CheckBox AddCheck(int field, string caption)
        {
            var chk = new CheckBox { Text = caption, AutoSize = true, Checked = clsUtil.str2Bool(Value(field)) };
            layout.Controls.Add(new Label());
            layout.Controls.Add(chk);
            fields.Add(new KeyValuePair<int, Control>(field, chk));
            return chk;
        }

        protected TextBox AddText(int field, string caption, bool password = false)
        {
            string value = Value(field);
            if (password && !string.IsNullOrWhiteSpace(value))
                value = EncryptDecrypt.GetDecryptText(value);
            var txt = new TextBox { Width = 280, Text = value, UseSystemPasswordChar = password };
            if (password)
                encrypted.Add(field);
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(txt);
            fields.Add(new KeyValuePair<int, Control>(field, txt));
            return txt;
        }

        /// <summary>Runs after a successful save, once the settings are read again.</summary>
        protected virtual void Saved()
        {
        }

        private void SaveFields()
        {
            var cmd = new SqlCommand();
            var sets = new List<string>();
            foreach (var field in fields)
            {
                string value = field.Value is CheckBox chk ? (chk.Checked ? "1" : "0") : field.Value.Text.Trim();
                if (encrypted.Contains(field.Key))
                    value = EncryptDecrypt.GetEncryptText(value);
                sets.Add("FILED" + field.Key + " = @f" + field.Key);
                cmd.Parameters.AddWithValue("@f" + field.Key, value);
            }
            cmd.CommandText = "UPDATE BAS_D SET " + string.Join(", ", sets) + " WHERE BASH_CODE = @bashCode AND BASD_CODE = @basdCode";
            cmd.Parameters.AddWithValue("@bashCode", bashCode);
            cmd.Parameters.AddWithValue("@basdCode", basdCode);
            bool saved = clsDBProcess.DBExec(cmd, true) == 0;
            if (saved)
            {
                clsConfig.init();
                Saved();
            }
            using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg(saved ? "1000" : "1001")))
                f.ShowDialog();
        }
    }
}
