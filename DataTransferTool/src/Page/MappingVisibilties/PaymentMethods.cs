/*
 * Always returns Visible, regardless of the selected accounting system.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class PaymentMethods:IVisibility
    {
        public Visibility DetermineVisibilty()
        {
            return Visibility.Visible;
        }
    }
}
