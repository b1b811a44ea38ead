/*
 * Always returns Visible, whatever accounting system is selected.
 */
using Models;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class Charges
    {
        public Visibility DetermineVisibilty()
        {
            return Visibility.Visible;
        }
    }
}
