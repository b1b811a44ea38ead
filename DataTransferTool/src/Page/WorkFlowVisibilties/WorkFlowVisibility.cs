/*
 * Decides which workflow options appear and which are enabled by testing the type of
 * MainWindow.Me.SelectedController. Each method reads the controller anew on every call, so the
 * answer follows whichever controller is selected at that moment, and the first matching type test
 * wins. Sales groups several sales-related answers, some of which also depend on radio or check
 * box states passed in as nullable bools. The other classes each answer for one option, most
 * through IVisibility.
 */
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Windows;

namespace DataTransferTool.Page.WorkFlowVisibilties
{
    class Sales
    {

        /// <summary>
        /// Every controller branch yields Visible, so the result depends only on the arguments. The
        /// field collapses only when the invoice radio is not true and the house-account flag is
        /// exactly false. Example: (false, false) gives Collapsed, while (null, null) gives
        /// Visible, because a null flag counts as not false.
        /// </summary>
        public System.Windows.Visibility DetermineVisibilty(bool? isInvoiceRadioChecked, bool? isInsertHouseAccountInvoiceDuringSummeryInsert)
        {
            Visibility visibility;

            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                visibility = Visibility.Visible;
            }
            else if (controller is LocalSage50Controller)
            {
                visibility = Visibility.Visible;
            }
            else if (controller is ZohoBooksController)
            {
                visibility = Visibility.Visible;
            }
            else if (controller is DaftraController)
            {
                visibility = Visibility.Visible;
            }
            else
            {
                visibility = Visibility.Visible;
            }

            if (!(isInvoiceRadioChecked == true || isInsertHouseAccountInvoiceDuringSummeryInsert != false))
            {
                visibility = System.Windows.Visibility.Collapsed;
            }

            return visibility;
        }

        /// <summary>
        /// Every branch returns Visible, whatever the controller.
        /// </summary>
        public Visibility DetermineTaxAsLineVisiblity()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return Visibility.Visible;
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
                return Visibility.Visible;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// Only Zoho Books shows the branch options.
        /// </summary>
        public Visibility DetermineBranchesVisiblity()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is ZohoBooksController)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// Returns true for every controller.
        /// </summary>
        public bool DetermineTaxAsLineEnable()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return true;
            }
            else if (controller is LocalSage50Controller)
            {
                return true;
            }
            else if (controller is ZohoBooksController)
            {
                return true;
            }
            else if (controller is DaftraController)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Collapsed only for Sage 50; every other controller, including unlisted ones, shows it.
        /// </summary>
        public Visibility DetermineTaxIncludeVisiblity()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return Visibility.Visible;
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
                return Visibility.Visible;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// Visible for every controller.
        /// </summary>
        public Visibility DetermineDontInsertCustomerVisiblity()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return Visibility.Visible;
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
                return Visibility.Visible;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// QuickBooks disables the option when its connection country is exactly "US", which is a
        /// case-sensitive comparison. Sage 50 always disables it, and every other controller, or
        /// none, enables it.
        /// </summary>
        public bool DetermineTaxIncludeEnable()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController q)
            {
                if(q.ConnectionSettings.Country == "US")
                {
                    return false;
                }

                return true;
            }
            else if (controller is LocalSage50Controller)
            {
                return false;
            }
            else if (controller is ZohoBooksController)
            {
                return true;
            }
            else if (controller is DaftraController)
            {
                return true;
            }

            return true;
        }
    }

    class HouseAccount : IVisibility
    {
        /// <summary>
        /// Visible for every controller.
        /// </summary>
        public Visibility DetermineVisibilty()
        {
            var controller = MainWindow.Me.SelectedController;
            if (controller is LocalQuickbookController)
            {
                return Visibility.Visible;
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
                return Visibility.Visible;
            }

            return Visibility.Visible;
        }
    }

    class CashierIn : IVisibility
    {
        /// <summary>
        /// Only Sage 50 and Zoho Books show cashier-in, the same rule as the mapping page's
        /// Cashierin class.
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

    class Payout : IVisibility
    {
        /// <summary>
        /// Only Sage 50 and Zoho Books show payouts; anything else collapses them.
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

    class ServiceProviderInvoice
    {
        /// <summary>
        /// The summary flag is checked first: when it is exactly false, the option is collapsed
        /// whatever the controller. True or null lets Zoho Books and Daftra show it, while all
        /// others keep it collapsed.
        /// </summary>
        public Visibility DetermineVisibilty(bool? isSummeryChecked)
        {
            Visibility visibility = System.Windows.Visibility.Collapsed;

            if (isSummeryChecked != false)
            {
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
                    visibility = Visibility.Visible;
                }
                else
                {
                    visibility = Visibility.Collapsed;
                }
            }

            return visibility;
        }
    }

    class Payin : IVisibility
    {
        /// <summary>
        /// Same rule as payouts: visible only for Sage 50 and Zoho Books.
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
