using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>Picks a date on a calendar; Result holds it as yyyy-MM-dd after OK.</summary>
    public class F_SEL_DATE : POSForm
    {
        private MonthCalendar calendar;
        private Button btnOK;
        private Button btnCancel;

        public string Result { get; private set; }

        public F_SEL_DATE() : this(DateTime.Today)
        {
        }

        /// <summary>Starts on date; without allowPastDate no day before today can be picked.</summary>
        public F_SEL_DATE(DateTime date, bool allowPastDate = true)
        {
            InitializeComponent();
            if (!allowPastDate)
                this.calendar.MinDate = DateTime.Today;
            if (date >= this.calendar.MinDate && date <= this.calendar.MaxDate)
                this.calendar.SetDate(date);
        }

        /// <summary>Opens at location (screen coordinates).</summary>
        public F_SEL_DATE(Point location, DateTime date) : this(date)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
        }

        private void InitializeComponent()
        {
            this.calendar = new MonthCalendar();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.calendar.Location = new Point(10, 10);
            this.calendar.MaxSelectionCount = 1;
            this.calendar.DateSelected += (s, e) => this.btnOK.PerformClick();
            this.btnOK.SetBounds(10, 190, 110, 45);
            this.btnOK.Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110");
            this.btnOK.Click += (s, e) => { Result = this.calendar.SelectionStart.ToString("yyyy-MM-dd"); this.DialogResult = DialogResult.OK; };
            this.btnCancel.SetBounds(130, 190, 110, 45);
            this.btnCancel.Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.calendar, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(260, 245);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_SEL_DATE";
        }
    }

    /// <summary>Picks a time of day; g_dt holds the given date at the chosen time after OK.</summary>
    public class F_SEL_TIME : POSForm
    {
        private DateTimePicker picker;
        private Button btnOK;
        private Button btnCancel;

        public DateTime g_dt;

        public F_SEL_TIME(DateTime date)
        {
            g_dt = date;
            this.picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Value = date, Font = new Font("Tahoma", 20f, FontStyle.Bold) };
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.picker.SetBounds(10, 10, 220, 40);
            this.btnOK.SetBounds(10, 70, 105, 45);
            this.btnOK.Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110");
            this.btnOK.Click += (s, e) => { g_dt = date.Date + this.picker.Value.TimeOfDay; this.DialogResult = DialogResult.OK; };
            this.btnCancel.SetBounds(125, 70, 105, 45);
            this.btnCancel.Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.picker, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(240, 125);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_SEL_TIME";
        }
    }
}
