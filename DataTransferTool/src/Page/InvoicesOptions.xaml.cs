/*
 * Presents a dialog of check boxes for choosing which invoice events a workflow reacts to, and
 * writes the choice back to the workflow page. The constructor turns an incoming event array into
 * the bindable bool properties. The OK handler turns those properties back into an array, stores
 * it on MainWindow.Me.configPage.workflowPage and closes the dialog. The flags are dependency
 * properties so the XAML can bind check boxes to them.
 */
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DataTransferTool.Page
{
    /// <summary>
    /// Interaction logic for InvoicesOptions.xaml
    /// </summary>
    public partial class InvoicesOptions : UserControl
    {
        /// <summary>
        /// Create defaults to true and the other three flags to false, so any flag not set by the
        /// constructor starts in these states.
        /// </summary>
        public static readonly DependencyProperty CreateProperty = DependencyProperty.Register("Create", typeof(bool), typeof(InvoicesOptions), new PropertyMetadata(true));
        public static readonly DependencyProperty VoidProperty = DependencyProperty.Register("Void", typeof(bool), typeof(InvoicesOptions), new PropertyMetadata(false));
        public static readonly DependencyProperty RefundProperty = DependencyProperty.Register("Refund", typeof(bool), typeof(InvoicesOptions), new PropertyMetadata(false));
        public static readonly DependencyProperty ChangePaymentMethodProperty = DependencyProperty.Register("ChangePaymentMethod", typeof(bool), typeof(InvoicesOptions), new PropertyMetadata(false));

        public bool Create
        {
            get { return (bool)GetValue(CreateProperty); }
            set { SetValue(CreateProperty, value); }
        }

        public bool Void
        {
            get { return (bool)GetValue(VoidProperty); }
            set { SetValue(VoidProperty, value); }
        }

        public bool Refund
        {
            get { return (bool)GetValue(RefundProperty); }
            set { SetValue(RefundProperty, value); }
        }

        public bool ChangePaymentMethod
        {
            get { return (bool)GetValue(ChangePaymentMethodProperty); }
            set { SetValue(ChangePaymentMethodProperty, value); }
        }

        /// <summary>
        /// A null array turns on all three optional events. A non-null array turns on only the
        /// events it lists, so an empty array leaves all three off. Create is not read from the
        /// array and keeps its default, and duplicate entries just set the same property again.
        /// </summary>
        public InvoicesOptions(InvoiceEvents[] invoiceEvents)
        {
            InitializeComponent();

            if (invoiceEvents != null)
            {
                foreach (var item in invoiceEvents)
                {
                    if (item == InvoiceEvents.ChangePaymentMethod)
                    {
                        ChangePaymentMethod = true;
                    }
                    else if (item == InvoiceEvents.Refund)
                    {
                        Refund = true;
                    }
                    else if (item == InvoiceEvents.Void)
                    {
                        Void = true;
                    }
                }
            }
            else
            {
                // With no array given, every optional event starts checked.
                ChangePaymentMethod = true;
                Refund = true;
                Void = true;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            var invEvents = new List<Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents>();

            // Create is always first in the result; optional events follow in the fixed order
            // ChangePaymentMethod, Refund, Void.
            invEvents.Add(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Create);

            if (ChangePaymentMethod)
            {
                invEvents.Add(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.ChangePaymentMethod);
            }

            if (Refund)
            {
                invEvents.Add(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund);
            }

            if (Void)
            {
                invEvents.Add(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Void);
            }

            // Example: with only Refund and Void checked, the stored array is [Create, Refund,
            // Void]. The workflow page's previous array is replaced, not merged.
            MainWindow.Me.configPage.workflowPage.InvoiceEvents = invEvents.ToArray();
            MainWindow.Me.HideMyDialog();
        }
    }
}
