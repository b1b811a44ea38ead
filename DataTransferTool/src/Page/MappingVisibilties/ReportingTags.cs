/*
 * Decides whether reporting tag mapping is shown for the accounting system selected in the main
 * window. It is visible only for a ZohoBooksController and collapsed for LocalQuickbookController,
 * LocalSage50Controller, DaftraController and any other controller.
 */
using Models;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class ReportingTags:IVisibility
    {
        public Visibility DetermineVisibilty()
        {
            BaseController controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return Visibility.Collapsed;
            }
            else if (controller is LocalSage50Controller)
            {
                return Visibility.Collapsed;
            }
            else if (controller is ZohoBooksController)
            {
                return Visibility.Visible;
            }
            else if (controller is DaftraController)
            {
                return Visibility.Collapsed;
            }

            // Also covers a null selection, since an is check on null is false.
            return Visibility.Collapsed;
        }
    }
}
