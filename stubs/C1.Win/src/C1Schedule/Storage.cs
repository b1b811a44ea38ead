// Stand-in for ComponentOne's C1Schedule data side (commercial, served by no registry): appointments, their labels,
// the storages that hold them, the cancelable appointment event and print styles.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace C1.C1Schedule
{
    public class Appointment
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string AppointmentType { get; set; }
        public Label Label { get; set; }
        public object Tag { get; set; }
    }

    public class Label
    {
        public Label(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string MenuCaption { get; set; }
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class BaseStorage : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AppointmentStorage : BaseStorage
    {
        public AppointmentStorage()
        {
            Appointments = new AppointmentCollection();
        }

        public AppointmentCollection Appointments { get; private set; }
    }

    public class DataStorage
    {
        public DataStorage()
        {
            AppointmentStorage = new AppointmentStorage();
            CategoryStorage = new BaseStorage();
            ContactStorage = new BaseStorage();
            LabelStorage = new BaseStorage();
            OwnerStorage = new BaseStorage();
            ResourceStorage = new BaseStorage();
            StatusStorage = new BaseStorage();
        }

        public AppointmentStorage AppointmentStorage { get; private set; }
        public BaseStorage CategoryStorage { get; private set; }
        public BaseStorage ContactStorage { get; private set; }
        public BaseStorage LabelStorage { get; private set; }
        public BaseStorage OwnerStorage { get; private set; }
        public BaseStorage ResourceStorage { get; private set; }
        public BaseStorage StatusStorage { get; private set; }
    }

    public class CancelAppointmentEventArgs : CancelEventArgs
    {
        public CancelAppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    public delegate void CancelAppointmentEventHandler(object sender, CancelAppointmentEventArgs e);
}

namespace C1.C1Schedule.Printing
{
    public enum PrintContextType { None, Appointment }

    public class PrintStyle
    {
        public string Description { get; set; }
        public Image PreviewImage { get; set; }
        public string StyleName { get; set; }
        public string StyleSource { get; set; }
        public PrintContextType Context { get; set; }
    }
}
