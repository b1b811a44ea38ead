/*
 * Code-behind for a user control that only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool
{
    public partial class ConfigPage : UserControl
    {
        public ConfigPage()
        {
            InitializeComponent();

        }
    }
}
