/*
 * Always returns Collapsed, so this mapping is hidden for every accounting system.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class InventoryVisibilty : IVisibility
    {
        public Visibility DetermineVisibilty()
        {
            return Visibility.Collapsed;
        }
    }
}
