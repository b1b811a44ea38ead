/*
 * Decides whether the password field is shown for the selected local integration. It is visible
 * only for a LocalSage50Controller and collapsed for a LocalQuickbookController, for any other
 * controller, and for none.
 */
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Windows;

namespace DataTransferTool.OptionPages.LocalIntegrationOptionsVisibility
{
    class Password:IVisibility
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
            return Visibility.Collapsed;
        }
    }
}
