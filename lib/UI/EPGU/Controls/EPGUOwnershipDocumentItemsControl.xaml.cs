using System;
using System.Windows;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// The documents of the ownership of the machine: one EPGUOwnershipDocumentControl per row of the view model's EPGUOwnershipDocumentCollection, with add and delete.
    /// </summary>
    public partial class EPGUOwnershipDocumentItemsControl
    {
        public EPGUOwnershipDocumentItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the row's control to its document.
        /// </summary>
        private void DocumentControl_Loaded(object sender, RoutedEventArgs e)
        {
            EPGUOwnershipDocumentControl control = (EPGUOwnershipDocumentControl)sender;
            control.cbEPGUOwnershipDocumentType.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, new Binding("DocumentTypes"));
            control.cbEPGUOwnershipDocumentType.DisplayMemberPath = "Name";
            control.cbEPGUOwnershipDocumentType.SelectedValuePath = "Name";
            control.cbEPGUOwnershipDocumentType.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, new Binding("Document.OwnershipDocumentType"));
            control.edNumber.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.Number") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.textEdit1.SetBinding(Xceed.Wpf.Toolkit.MaskedTextBox.ValueProperty, new Binding("Document.IssueDate"));
            control.IsEnabled = !(Boolean)(control.DataContext.GetType().GetProperty("IsReadOnly").GetValue(control.DataContext) ?? false);
        }
    }
}
