using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down of a text's user translations: one text box per language (the key, e.g. JAP for
    /// JAP_USR); an edit is kept in _Langs, and a box taking the focus is reported through
    /// FocusTextBoxChanged (the screen points its on-screen keyboard at it).
    /// </summary>
    public class SetUserLanguage : UserControl
    {
        public Dictionary<string, string> _Langs { get; }

        public EventHandler FocusTextBoxChanged { get; set; }

        public SetUserLanguage(Dictionary<string, string> langs)
        {
            _Langs = langs;
            var layout = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            foreach (string lang in langs.Keys.ToList())
            {
                var txtLang = new POSTextBox { Text = langs[lang], Width = 260 };
                txtLang.TextChanged += (s, e) => _Langs[lang] = txtLang.Text;
                txtLang.GotFocus += (s, e) => FocusTextBoxChanged?.Invoke(txtLang, EventArgs.Empty);
                layout.Controls.Add(new Label { Text = lang, AutoSize = true, Anchor = AnchorStyles.Left });
                layout.Controls.Add(txtLang);
            }
            Controls.Add(layout);
            Size = new Size(320, layout.PreferredSize.Height);
        }
    }
}
