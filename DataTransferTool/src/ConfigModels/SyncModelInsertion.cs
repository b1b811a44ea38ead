/*
 * Represents one row of a sync or insertion list as a bindable model. Invoice reference, date,
 * customer and amount are kept as text, next to a log status, a log operation, a numeric progress
 * and a can-insert flag. Every property setter stores its value and raises PropertyChanged with
 * that property's name, so a bound row updates as each field changes. The source object the row
 * was built from can be carried along untyped.
 */
using Models.IntegrationAccSystem.Enum;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DataTransferTool.ConfigModels
{
    public class SyncModelInsertion : INotifyPropertyChanged
    {
        private string _amountDue;
        private string _invoiceRef;
        private AccountSystemLogStatusEnum _status;
        private double _progress;
        private string _customer;
        private bool _canInsert;
        private string _date;
        private AccountSystemLogOperationEnum _operation;

        /// <summary>
        /// Public field, not a property, so assigning it raises no notification. Only the
        /// one-argument constructor sets it; otherwise it stays null.
        /// </summary>
        public object RefObject;
        public SyncModelInsertion(object refObject)
        {
            RefObject = refObject;
        }

        /// <summary>
        /// Leaves RefObject null and every property at its default until the caller sets them.
        /// </summary>
        public SyncModelInsertion()
        {

        }
        public bool CanInsert
        {
            get { return _canInsert; }
            set { _canInsert = value; NotifyPropertyChanged("CanInsert"); }
        }

        public string InvoiceRef
        {
            get { return _invoiceRef; }
            set { _invoiceRef = value; NotifyPropertyChanged("InvoiceRef"); }
        }

        public string Date
        {
            get { return _date; }
            set { _date = value; NotifyPropertyChanged("Date"); }
        }

        public AccountSystemLogOperationEnum Operation
        {
            get { return _operation; }
            set { _operation = value; NotifyPropertyChanged("Operation"); }
        }

        public string AmountDue
        {
            get { return _amountDue; }
            set { _amountDue = value; NotifyPropertyChanged("AmountDue"); }
        }

        public string Customer
        {
            get { return _customer; }
            set { _customer = value; NotifyPropertyChanged("Customer"); }
        }
        public AccountSystemLogStatusEnum Status
        {
            get { return _status; }
            set { _status = value; NotifyPropertyChanged("Status"); }
        }
        public double Progress
        {
            get { return _progress; }
            set { _progress = value; NotifyPropertyChanged("Progress"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
