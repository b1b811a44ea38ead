using DorteRel.Repositories;
using System.Windows;
using ZENMETOR.Util;

namespace DataTransferTool.Windows
{
    /// <summary>
    /// The employee login before the tool opens: a password of an employee of this POS sets
    /// App.LoggedEmployee and closes the window; Cancel leaves it unset.
    /// </summary>
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            var employeeCode = EmployeeRepository.GetEmployeeCodeByPassword(pwdBox.Password, clsUtil.getposid())?.Item1;
            if (string.IsNullOrWhiteSpace(employeeCode))
            {
                MessageBox.Show("Password is not correct", "Login", MessageBoxButton.OK, MessageBoxImage.Error);
                pwdBox.Clear();
                return;
            }

            App.LoggedEmployee = employeeCode;
            Close();
        }
    }
}
