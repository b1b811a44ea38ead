using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>The progress window of a long job: a title and a bar from start to end (MaxValue); SetValue moves it.</summary>
    public class F_LOADING : POSForm
    {
        private POSLabel lblTitle;
        private ProgressBar progressBar;

        public F_LOADING(int start, int end)
        {
            this.lblTitle = new POSLabel { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 12f, FontStyle.Bold) };
            this.progressBar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = Math.Max(start, end) };
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblTitle);
            this.CurrentValue = start;
            this.ClientSize = new Size(420, 80);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_LOADING";
        }

        /// <summary>The value last set.</summary>
        public int CurrentValue { get; set; }

        public int MaxValue
        {
            get { return this.progressBar.Maximum; }
            set { this.progressBar.Maximum = Math.Max(0, value); }
        }

        public void SetTitle(string title)
        {
            this.lblTitle.Text = title;
            this.lblTitle.Refresh();
        }

        public void SetValue(int value)
        {
            CurrentValue = value;
            this.progressBar.Value = Math.Max(this.progressBar.Minimum, Math.Min(this.progressBar.Maximum, value));
            this.progressBar.Refresh();
        }
    }
}
