/*
 * Code-behind of the list of unit documents. When each row's EPGUAggregateDocumentControl loads,
 * DocumentControl_Loaded binds its type box, number and issue date to paths under the row's data
 * context. It then enables or disables the row from that context's IsReadOnly value, which is read
 * by reflection.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// The documents of the machine's units: one EPGUAggregateDocumentControl per row of the view model's EPGUAggregateDocumentCollection, with add and delete.
    /// </summary>
    public partial class EPGUAggregateDocumentItemsControl
    {
        public EPGUAggregateDocumentItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the row's control to its document.
        /// </summary>
        private void DocumentControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler must be attached only to EPGUAggregateDocumentControl rows, because the
            // cast fails for any other sender.
            EPGUAggregateDocumentControl control = (EPGUAggregateDocumentControl)sender;
            control.cbEPGUAggregateDocumentType.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, new Binding("DocumentTypes"));
            control.cbEPGUAggregateDocumentType.DisplayMemberPath = "Name";
            // Selection is by Name, so Document.AggregateDocumentType stores the chosen type's
            // name rather than an id.
            control.cbEPGUAggregateDocumentType.SelectedValuePath = "Name";
            control.cbEPGUAggregateDocumentType.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, new Binding("Document.AggregateDocumentType"));
            control.edNumber.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.Number") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.textEdit1.SetBinding(Xceed.Wpf.Toolkit.MaskedTextBox.ValueProperty, new Binding("Document.IssueDate"));
            // The data context must have a public IsReadOnly property; a null value counts as
            // false, so the row stays enabled.
            control.IsEnabled = !(Boolean)(control.DataContext.GetType().GetProperty("IsReadOnly").GetValue(control.DataContext) ?? false);
        }
    }
}
