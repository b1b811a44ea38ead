// Stand-in for AeroWizard's WizardPage and WizardPageConfirmEventArgs (served by no registry):
// one page of a WizardControl, a panel whose Text is the page's heading.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AeroWizard
{
    public class WizardPageConfirmEventArgs : CancelEventArgs
    {
    }

    public class WizardPage : Panel
    {
        private bool allowNext = true;
        private bool allowBack = true;

        /// <summary>Raised when Next (or Finish) is pressed on this page; setting Cancel keeps the page.</summary>
        public event EventHandler<WizardPageConfirmEventArgs> Commit;

        public WizardPage()
        {
            Dock = DockStyle.Fill;
            Visible = false;
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public bool AllowNext
        {
            get { return allowNext; }
            set { allowNext = value; Owner?.UpdateButtons(); }
        }

        public bool AllowBack
        {
            get { return allowBack; }
            set { allowBack = value; Owner?.UpdateButtons(); }
        }

        public bool IsFinishPage { get; set; }

        internal WizardControl Owner { get; set; }

        /// <summary>Raises Commit; true when no handler cancelled it.</summary>
        internal bool CommitPage()
        {
            var e = new WizardPageConfirmEventArgs();
            Commit?.Invoke(this, e);
            return !e.Cancel;
        }
    }
}
