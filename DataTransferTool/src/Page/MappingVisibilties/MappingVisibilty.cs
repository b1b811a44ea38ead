/*
 * Decides, from the type of MainWindow.Me.SelectedController, whether the mapping fields for
 * refunds and cashier-in entries are shown.
 */
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Windows;

namespace DataTransferTool.Page.MappingVisibilties
{
    class Refund
    {
        /// <summary>
        /// Zoho Books shows the field unless the summary option is checked. Daftra returns Visible
        /// at once, before the summary check, so it shows even with summary checked. Every other
        /// controller collapses it.
        /// </summary>
        public System.Windows.Visibility DetermineVisibilty(bool? isSummeryChecked)
        {
            Visibility visibility = Visibility.Collapsed;

            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                visibility = Visibility.Collapsed;
            }
            else if (controller is LocalSage50Controller)
            {
                visibility = Visibility.Collapsed;
            }
            else if (controller is ZohoBooksController)
            {
                visibility = Visibility.Visible;
            }
            else if (controller is DaftraController)
            {
                return Visibility.Visible;
            }
            else
            {
                visibility = Visibility.Collapsed;
            }

            if (isSummeryChecked == true)
            {
                visibility = Visibility.Collapsed;
            }

            return visibility;
        }
    }

    class Cashierin : IVisibility
    {
        /// <summary>
        /// Visible only for the Sage 50 and Zoho Books controllers; any other controller, or none,
        /// collapses it.
        /// </summary>
        public Visibility DetermineVisibilty()
        {
            var controller = MainWindow.Me.SelectedController;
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

            return Visibility.Collapsed;
        }
    }
}
