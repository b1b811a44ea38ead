using System;
using System.Windows.Forms;
using RENRAVEL.CustomControl;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The base of the suite's screens. When a screen loads, each control takes its caption in the
    /// current language: a control with a LanguageID reads that message id, any other control a
    /// numeric Tag; an unknown id leaves the designer text. An empty combo box tagged with several
    /// ids ("id|id|...") takes their messages as its items.
    /// </summary>
    public class POSForm : Form
    {
        /// <summary>Set by the screens that change data (the POS-side dialogs pass true).</summary>
        protected readonly bool isChange;

        /// <summary>Set by report screens: whether the screen may refresh and search its data.</summary>
        public bool CanCallRefersh { get; set; }
        public bool CanSearch { get; set; }

        public POSForm() : this(false)
        {
        }

        /// <summary>Set by the screens that ask for their controls' tooltips (F_LINK_LIST).</summary>
        protected readonly bool useToolTip;

        public POSForm(bool isChange)
        {
            this.isChange = isChange;
        }

        public POSForm(bool isChange = false, bool usetooltip = false)
            : this(isChange)
        {
            this.useToolTip = usetooltip;
        }

        protected override void OnLoad(EventArgs e)
        {
            ApplyLanguage(this.Controls);
            base.OnLoad(e);
        }

        /// <summary>Gives every control under the collection its caption from clsConfig.getmsg.</summary>
        public static void ApplyLanguage(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                string id = control is ILanguageChangable changable ? changable.LanguageID
                    : control.Tag is string tag && int.TryParse(tag, out _) ? tag : null;
                if (!string.IsNullOrEmpty(id))
                {
                    string caption = clsConfig.getmsg(id);
                    if (!string.IsNullOrEmpty(caption))
                        control.Text = caption;
                }
                // A combo box tagged "id|id|..." lists those messages in that order (screens read
                // the chosen position, e.g. F_OPER_EMPSCHEDULE's weekday, F_SET_TAX_N's tax modes).
                else if (control is ComboBox combo && control.Tag is string ids && ids.Contains("|")
                    && combo.DataSource == null && combo.Items.Count == 0)
                {
                    foreach (string item in ids.Split('|'))
                        if (item.Trim().Length > 0)
                            combo.Items.Add(clsConfig.getmsg(item.Trim()));
                }
                ApplyLanguage(control.Controls);
            }
        }
    }
}
