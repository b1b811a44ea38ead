/*
 * Decides whether employee tag mapping is shown for the accounting system selected in the main
 * window. It is visible only for a ZohoBooksController and collapsed for LocalQuickbookController,
 * LocalSage50Controller, DaftraController and any other controller.
 */
using Models;
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class EmployeeTags:IVisibility
    {
        public Visibility DetermineVisibilty()
        {
            BaseController systemController = MainWindow.Me.SelectedController;
            if (systemController is LocalQuickbookController)
            {
                return Visibility.Collapsed;
            }
            else if (systemController is LocalSage50Controller)
            {
                return Visibility.Collapsed;
            }
            else if (systemController is ZohoBooksController)
            {
                return Visibility.Visible;
            }
            else if (systemController is DaftraController)
            {
                return Visibility.Collapsed;
            }

            // Also covers a null selection, since an is check on null is false.
            return Visibility.Collapsed;
        }
    }
}
