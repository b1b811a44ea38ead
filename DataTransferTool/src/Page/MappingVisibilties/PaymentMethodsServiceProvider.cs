/*
 * Always returns Visible, regardless of which accounting system is selected.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class PaymentMethodsServiceProvider: IVisibility
    {
        public Visibility DetermineVisibilty()
        {
            return Visibility.Visible;
        }
    }
}
