/*
 * Decides whether pay-in mapping is shown for the selected accounting system. It is visible for
 * LocalSage50Controller and ZohoBooksController, and collapsed for LocalQuickbookController,
 * DaftraController and any other controller.
 */
using Models;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.Page.MappingVisibilties
{
    class PayIn : IVisibility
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
                return Visibility.Visible;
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
