/*
 * A borderless pop-up form that shows tax rows for a date range, a cashier-out session, an
 * employee or sections. Each Query method shows a marquee progress bar, runs its fetch in
 * Task.Run, then hands the DataTable to SetData and hides the bar. SetData checks a flag that only
 * SetFromDate sets, so SetFromDate must run before SetData for its check to take effect. Once the
 * form is shown, a global mouse hook closes it on any button press outside its bounds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EventHook;
using POPs.CustomCtrl;
using DorteRel.Repositories;

namespace POPs.ETC
{
    public class F_SHOW_TAXES : Form
    {
        /// <summary>
        /// Kept in a field so both the hook's own handler and FormClosed can stop the same watcher.
        /// </summary>
        private MouseWatcher mouseWatcher;
        /// <summary>
        /// Only SetFromDate sets this, and nothing shown resets it, so once true every later
        /// SetData shows the notice.
        /// </summary>
        private bool isNotSupportToRun;
        private System.ComponentModel.IContainer components;
        private TaxesRows taxesRows1;
        private Panel panel1;
        private ProgressBar progressBar;

        public F_SHOW_TAXES()
        {
            InitializeComponent();
        }

        public async System.Threading.Tasks.Task QueryByDate(
          string from,
          string to,
          bool timeSelected,
          bool includeSales,
          bool includePurchase,
          bool includePayouts,
          bool includeOrders)
        {
            progressBar.Visible = true;
            // The fetch runs off the calling thread so the marquee keeps animating, and SetData
            // runs only after it completes.
            DataTable dt = await System.Threading.Tasks.Task.Run(() => taxesRows1.GetDataByDate(from, to, timeSelected, includeSales, includePurchase, includePayouts, includeOrders));

            this.SetData(dt);
            progressBar.Visible = false;
        }

        public async System.Threading.Tasks.Task QueryCashierOut(
          string hdate,
          string hno,
          string posId,
          string cashbox,
          bool includeSales,
          bool includePurchase,
          bool includePayouts,
          bool includeOrders)
        {
            progressBar.Visible = true;
            DataTable dt = await System.Threading.Tasks.Task.Run(() => this.taxesRows1.GetDataByCashierout(hdate, hno, posId, cashbox, includeSales, includePurchase, includePayouts, includeOrders));
            this.SetData(dt);
            progressBar.Visible = false;
        }

        public async System.Threading.Tasks.Task QueryEmployee(
          string from,
          string to,
          bool timeSelected,
          string EmployeeCode,
          bool includeSales,
          bool includePurchase,
          bool includePayouts,
          bool includeOrders)
        {
            progressBar.Visible = true;
            DataTable dt = await System.Threading.Tasks.Task.Run(() => taxesRows1.GetDataByEmployee(from, to, timeSelected, EmployeeCode, includeSales, includePurchase, includePayouts, includeOrders));

            SetData(dt);
            progressBar.Visible = false;
        }

        public async System.Threading.Tasks.Task QueryByDateForSections(
          string from,
          string to,
          bool timeSelected,
          string busiType,
          bool chkOpenOrders)
        {
            progressBar.Visible = true;
            // Unlike the other queries this calls ReportsRepository directly, taking busiType and
            // chkOpenOrders instead of the four include flags.
            DataTable dt = await System.Threading.Tasks.Task.Run(() => ReportsRepository.REP_SALES_TAX_SECTIONS(from, to, timeSelected, busiType, chkOpenOrders));

            this.SetData(dt);
            progressBar.Visible = false;
        }

        public void SetData(DataTable dt)
        {
            // The check comes after the fetch, so the query still runs but its table is not
            // loaded.
            if (isNotSupportToRun)
            {
                taxesRows1.CannotSupportRunDueToMigration();
                return;
            }

            this.taxesRows1.LoadTaxes(dt);
        }

        public void SetLocationRelativeToControl(Control control)
        {
            Form form = control.FindForm();
            // A control that is not on any form leaves the pop-up where it is.
            if (form == null)
                return;

            var bottomPoint = control.PointToScreen(Point.Empty);
            // PointToScreen of Point.Empty is the control's top-left corner in screen coordinates,
            // so the left edges line up.
            Left = bottomPoint.X;
            // The pop-up is placed just below the control: a 40-pixel control at
            // screen Y 100 puts Top at 142.
            Top = bottomPoint.Y + control.Height + 2;
        }

        private void F_SHOW_TAXES_Shown(object sender, EventArgs e)
        {
            StartMouseMonitor();
        }

        private void F_SHOW_TAXES_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Null when the form closes before Shown, and any error from Stop is ignored so
                // closing goes on.
                this.mouseWatcher?.Stop();
            }
            catch { }
        }

        private void StartMouseMonitor()
        {
            using (EventHookFactory eventHookFactory = new EventHookFactory())
            {
                this.mouseWatcher = eventHookFactory.GetMouseWatcher();
                this.mouseWatcher.Start();
                this.mouseWatcher.OnMouseInput += (s, e) =>
                {
                    // Only button presses count, so moving the pointer or releasing a button never
                    // closes the form.
                    if (e.Message != MouseMessages.WM_LBUTTONDOWN &&
                        e.Message != MouseMessages.WM_RBUTTONDOWN &&
                        e.Message != MouseMessages.WM_XBUTTONDOWN)
                        return;

                    Point position = Cursor.Position;
                    // DesktopBounds and Cursor.Position are both screen coordinates, so a press
                    // anywhere inside the form keeps it open.
                    if (this.DesktopBounds.Contains(Cursor.Position))
                        return;

                    this.mouseWatcher.Stop();
                    this.Close();
                };
            }
        }

        public void SetFromDate(string lbFrom, bool timeSelected)
        {
            // The flag can only be raised here, never lowered.
            if (!ReportsRepository.CanRunTaxSummeryReport(lbFrom, timeSelected))
            {
                isNotSupportToRun = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the form, taxesRows1 docks at the top and auto-sizes, and the progress
        /// bar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.progressBar = new ProgressBar();
            this.taxesRows1 = new TaxesRows();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.MintCream;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.taxesRows1);
            this.panel1.Cursor = Cursors.Default;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10, 10, 10, 10);
            this.panel1.Size = new Size(740, 233);
            this.panel1.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(6, 204);
            this.progressBar.Margin = new Padding(6, 6, 6, 6);
            this.progressBar.MarqueeAnimationSpeed = 5;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(724, 19);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            this.progressBar.Visible = false;
            // 
            // taxesRows1
            // 
            this.taxesRows1.AutoSize = true;
            this.taxesRows1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.taxesRows1.Dock = DockStyle.Top;
            this.taxesRows1.Location = new Point(10, 10);
            this.taxesRows1.Margin = new Padding(12, 12, 12, 12);
            this.taxesRows1.Name = "taxesRows1";
            this.taxesRows1.Size = new Size(718, 58);
            this.taxesRows1.TabIndex = 0;
            // 
            // F_SHOW_TAXES
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(740, 233);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "F_SHOW_TAXES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "F_SHOW_TAXES";
            this.FormClosed += new FormClosedEventHandler(this.F_SHOW_TAXES_FormClosed);
            this.Shown += new EventHandler(this.F_SHOW_TAXES_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
