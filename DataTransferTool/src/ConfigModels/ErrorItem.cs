/*
 * Holds a name and an error message as bindable properties. Each setter stores the value, then
 * raises PropertyChanged with that property's name, so a bound view refreshes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DataTransferTool.ConfigModels
{
    public class ErrorItem : INotifyPropertyChanged
    {
        private string _name;
        private string _errorMsg;





        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string ErrorMsg
        {
            get { return _errorMsg; }
            set
            {
                _errorMsg = value;
                NotifyPropertyChanged("ErrorMsg");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. The setters pass the name
        /// explicitly, so they never rely on the CallerMemberName default.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
