// Stand-in for ComponentOne's C1Schedule (commercial, served by no registry): a calendar control that shows the weeks
// around the selected dates with their appointments; a click selects a day, a double click creates an appointment
// there and dragging one to another day moves it, each raising the event the screen handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Schedule;
using C1.C1Schedule.Printing;

namespace C1.Win.C1Schedule
{
    [Flags]
    public enum EditOptions { None = 0, AllowInPlaceEdit = 1 }

    public enum ScheduleViewEnum { DayView, WeekView, MonthView }

    public class C1Schedule : Control, ISupportInitialize
    {
        private List<DateTime> selected = new List<DateTime> { DateTime.Today };
        private Appointment dragging;

        public C1Schedule()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            DataStorage = new DataStorage();
            DataStorage.AppointmentStorage.Appointments.Changed += (s, e) => Invalidate();
            CalendarInfo = new CalendarInfo();
            PrintInfo = new PrintInfo();
            BackColor = Color.White;
        }

        public event EventHandler SelectedDaysChanged;
        public event CancelAppointmentEventHandler BeforeAppointmentCreate;
        public event CancelAppointmentEventHandler BeforeAppointmentDrop;

        public DataStorage DataStorage { get; private set; }
        public CalendarInfo CalendarInfo { get; private set; }
        public PrintInfo PrintInfo { get; private set; }
        public EditOptions EditOptions { get; set; }
        public int GroupPageSize { get; set; }
        public bool ShowReminderForm { get; set; }
        public ScheduleViewEnum ViewType { get; set; }
        public UI.VisualStyle VisualStyle { get; set; }

        public IEnumerable<DateTime> SelectedDates { get { return selected; } }

        public void ShowDates(DateTime[] dates)
        {
            selected = dates.Select(d => d.Date).Distinct().OrderBy(d => d).ToList();
            Invalidate();
            if (SelectedDaysChanged != null) SelectedDaysChanged(this, EventArgs.Empty);
        }

        public void BeginInit() { }

        public void EndInit() { }

        // The days on screen: whole weeks from the week of the first selected date to that of the last.
        private List<DateTime> Days()
        {
            var first = selected.Count > 0 ? selected[0] : DateTime.Today;
            var last = selected.Count > 0 ? selected[selected.Count - 1] : first;
            while (first.DayOfWeek != CalendarInfo.WeekStart) first = first.AddDays(-1);
            var days = new List<DateTime>();
            for (var d = first; d <= last || days.Count % 7 != 0; d = d.AddDays(1)) days.Add(d);
            return days;
        }

        private Rectangle DayRect(int index, int weeks)
        {
            int w = ClientSize.Width / 7, h = (ClientSize.Height - 20) / Math.Max(1, weeks);
            return new Rectangle(index % 7 * w, 20 + index / 7 * h, w, h);
        }

        private int DayAt(Point p, List<DateTime> days)
        {
            for (int i = 0; i < days.Count; i++) if (DayRect(i, days.Count / 7).Contains(p)) return i;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            var days = Days();
            int weeks = days.Count / 7;
            for (int i = 0; i < 7; i++)
                TextRenderer.DrawText(g, days[i].DayOfWeek.ToString(), Font, new Rectangle(i * (ClientSize.Width / 7), 0, ClientSize.Width / 7, 20), ForeColor, TextFormatFlags.HorizontalCenter);
            var appointments = DataStorage.AppointmentStorage.Appointments;
            for (int i = 0; i < days.Count; i++)
            {
                var rect = DayRect(i, weeks);
                if (selected.Contains(days[i])) g.FillRectangle(Brushes.LightYellow, rect);
                g.DrawRectangle(Pens.Silver, rect);
                TextRenderer.DrawText(g, days[i].ToString(CalendarInfo.DateFormatString ?? "d"), Font, new Point(rect.X + 2, rect.Y + 2), ForeColor);
                int y = rect.Y + Font.Height + 4;
                foreach (var a in appointments.Where(a => a.Start.Date == days[i]).OrderBy(a => a.Start))
                {
                    if (y + Font.Height > rect.Bottom) break;
                    var text = a.Start.ToString(CalendarInfo.TimeFormatString ?? "t") + " " + a.Subject;
                    TextRenderer.DrawText(g, text, Font, new Rectangle(rect.X + 4, y, rect.Width - 6, Font.Height), ForeColor, TextFormatFlags.EndEllipsis);
                    y += Font.Height + 1;
                }
            }
        }

        private Appointment AppointmentAt(Point p, List<DateTime> days)
        {
            int i = DayAt(p, days);
            if (i < 0) return null;
            var rect = DayRect(i, days.Count / 7);
            int line = (p.Y - rect.Y - Font.Height - 4) / (Font.Height + 1);
            var list = DataStorage.AppointmentStorage.Appointments.Where(a => a.Start.Date == days[i]).OrderBy(a => a.Start).ToList();
            return line >= 0 && line < list.Count ? list[line] : null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var days = Days();
            dragging = AppointmentAt(e.Location, days);
            int i = DayAt(e.Location, days);
            if (i >= 0 && dragging == null) ShowDates(new[] { days[i] });
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var a = dragging;
            dragging = null;
            if (a == null) return;
            var days = Days();
            int i = DayAt(e.Location, days);
            if (i < 0 || days[i] == a.Start.Date) return;
            var shift = days[i] - a.Start.Date;
            a.Start += shift;
            a.End += shift;
            var args = new CancelAppointmentEventArgs(a);
            if (BeforeAppointmentDrop != null) BeforeAppointmentDrop(this, args);
            if (args.Cancel) { a.Start -= shift; a.End -= shift; }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var days = Days();
            int i = DayAt(e.Location, days);
            if (i < 0 || AppointmentAt(e.Location, days) != null) return;
            var start = days[i] + CalendarInfo.StartDayTime;
            var a = new Appointment { Start = start, End = start + CalendarInfo.TimeScale };
            var args = new CancelAppointmentEventArgs(a);
            if (BeforeAppointmentCreate != null) BeforeAppointmentCreate(this, args);
            if (!args.Cancel && !IsDisposed) DataStorage.AppointmentStorage.Appointments.Add(a);
        }
    }

    public class CalendarInfo
    {
        public CalendarInfo()
        {
            WorkDays = new List<DayOfWeek>();
            TimeScale = TimeSpan.FromMinutes(30);
        }

        public string DateFormatString { get; set; }
        public string TimeFormatString { get; set; }
        public TimeSpan StartDayTime { get; set; }
        public TimeSpan EndDayTime { get; set; }
        public TimeSpan TimeScale { get; set; }
        public DayOfWeek WeekStart { get; set; }
        public List<DayOfWeek> WorkDays { get; private set; }
        public DateTime FirstDate { get; set; }
    }

    public class PrintInfo
    {
        public PrintInfo()
        {
            PrintStyles = new List<PrintStyle>();
        }

        public List<PrintStyle> PrintStyles { get; private set; }
    }
}

namespace C1.Win.C1Schedule.UI
{
    public enum VisualStyle { Custom, Office2010Black }
}
