// Stand-in for AeroWizard's WizardControl (served by no registry): shows its pages one at a time under a
// title and the page's heading, with Back, Next and Cancel buttons. Next commits the page and moves on (on
// the finish page it closes the form with OK); Cancel raises Cancelling and closes the form.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AeroWizard
{
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            owner.PageAdded(item);
        }
    }

    public class WizardControl : UserControl, ISupportInitialize
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font(SystemFonts.CaptionFont.FontFamily, 12F), Padding = new Padding(8, 6, 0, 0) };
        private readonly Label lblHeader = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.CaptionFont.FontFamily, 11F, FontStyle.Bold), Padding = new Padding(20, 4, 0, 0) };
        private readonly Panel pnlContent = new Panel { Dock = DockStyle.Fill, Padding = new Padding(20, 4, 20, 4) };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
        private readonly Button btnBack = new Button { Text = "&Back", AutoSize = true };
        private readonly Button btnNext = new Button { Text = "&Next", AutoSize = true };
        private readonly Button btnCancel = new Button { Text = "&Cancel", AutoSize = true };
        private WizardPage selectedPage;

        public event CancelEventHandler Cancelling;
        public event EventHandler SelectedPageChanged;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnNext, btnBack });
            Controls.Add(pnlContent);
            Controls.Add(pnlButtons);
            Controls.Add(lblHeader);
            Controls.Add(lblTitle);
            btnBack.Click += (s, e) => PreviousPage();
            btnNext.Click += (s, e) => NextPage();
            btnCancel.Click += (s, e) => Cancel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPageCollection Pages { get; }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string NextButtonText
        {
            get { return btnNext.Text; }
            set { btnNext.Text = value; }
        }

        public string CancelButtonText
        {
            get { return btnCancel.Text; }
            set { btnCancel.Text = value; }
        }

        public WizardPage SelectedPage
        {
            get { return selectedPage; }
        }

        /// <summary>Commits the shown page and, when no handler cancelled, shows the next one (or finishes on the finish page or the last page).</summary>
        public void NextPage()
        {
            if (selectedPage == null || !selectedPage.AllowNext || !selectedPage.CommitPage())
                return;
            int index = Pages.IndexOf(selectedPage);
            if (selectedPage.IsFinishPage || index == Pages.Count - 1)
            {
                CloseForm(DialogResult.OK);
            }
            else
            {
                ShowPage(Pages[index + 1]);
            }
        }

        /// <summary>Shows the page before the shown one.</summary>
        public void PreviousPage()
        {
            int index = Pages.IndexOf(selectedPage);
            if (index > 0)
                ShowPage(Pages[index - 1]);
        }

        /// <summary>Raises Cancelling and, when no handler cancelled, closes the form.</summary>
        public void Cancel()
        {
            var e = new CancelEventArgs();
            Cancelling?.Invoke(this, e);
            if (!e.Cancel)
                CloseForm(DialogResult.Cancel);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (selectedPage == null && Pages.Count > 0)
                ShowPage(Pages[0]);
        }

        internal void PageAdded(WizardPage page)
        {
            page.Owner = this;
            page.Visible = false;
            page.TextChanged += (s, e) => { if (s == selectedPage) lblHeader.Text = selectedPage.Text; };
            pnlContent.Controls.Add(page);
        }

        internal void UpdateButtons()
        {
            if (selectedPage == null)
                return;
            btnBack.Enabled = selectedPage.AllowBack && Pages.IndexOf(selectedPage) > 0;
            btnNext.Enabled = selectedPage.AllowNext;
        }

        private void ShowPage(WizardPage page)
        {
            if (selectedPage != null)
                selectedPage.Visible = false;
            selectedPage = page;
            lblHeader.Text = page.Text;
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            page.Visible = true;
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null)
                return;
            form.DialogResult = result;
            form.Close();
        }
    }
}
