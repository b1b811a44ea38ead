/*
 * Admin dialog for describing a custom update. It binds a Result object that holds a from and to
 * version number and four flags for database schema, database data, application files and the
 * application. It closes with a true result only when the entered password matches the stored
 * constant, and MainWindow then reads Data after ShowDialog returns true.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace POPs_UpdateMiddleEast.Views
{
    /// <summary>
    /// Interaction logic for CustomVersionUpdate.xaml
    /// </summary>
    public partial class CustomVersionUpdate : Window
    {
        private const string Password = "<ADMIN_PASSWORD>";

        public static readonly DependencyProperty DataProperty
       = DependencyProperty.Register("Data", typeof(Result),
       typeof(CustomVersionUpdate), new PropertyMetadata());
        public Result Data
        {
            get { return (Result)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
        public CustomVersionUpdate()
        {
            InitializeComponent();

            Data = new Result();

            // DataContext is set to this instance once, so assigning a new Data later would not
            // rebind the controls.
            DataContext = Data;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            if (this.pwd_Box.Password == Password)
            {
                // Setting DialogResult closes the modal window and makes ShowDialog return true.
                DialogResult = true;
            }
            else
            {
                MessageBox.Show("Password incorrect");
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any non-digit character resets the box to "0". That assignment raises TextChanged
            // again but then passes the check, and an empty box is left as it is.
            if (((TextBox)sender).Text.Any(o => !Char.IsDigit(o)))
                ((TextBox)sender).Text = "0";
        }

        public class Result : INotifyPropertyChanged
        {
            int from;
            int to;



            bool _DBSchema = false;
            bool _DBData = false;
            bool _appFiles = false;
            bool _app = false;

            public int From { get { return from; } set { from = value; NotifyPropertyChanged(); } }
            public int To { get { return to; } set { to = value; NotifyPropertyChanged();} }


            public bool DBSchema { get { return _DBSchema; } set { _DBSchema = value; NotifyPropertyChanged(); } }

            public bool DBData { get { return _DBData; } set { _DBData = value; NotifyPropertyChanged(); } }
            public bool AppFiles { get { return _appFiles; } set { _appFiles = value; NotifyPropertyChanged(); } }
            public bool App { get { return _app; } set { _app = value; NotifyPropertyChanged(); } }


        
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

             
            /// <summary>
            /// CallerMemberName supplies the calling property's name. Every setter raises the
            /// event, even when the value is unchanged.
            /// </summary>
            private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
