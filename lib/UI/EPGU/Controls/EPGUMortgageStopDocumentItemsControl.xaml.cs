using System;
using System.Windows;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// The documents that end the pledge: one EPGUMortgageStopDocumentControl per row of the
    /// view model's EPGUMortgageStopDocumentCollection, with add and delete.
    /// </summary>
    public partial class EPGUMortgageStopDocumentItemsControl
    {
        public EPGUMortgageStopDocumentItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the row's control to its document: the kind from the collection's list, the
        /// number and the date of issue.
        /// </summary>
        private void DocumentControl_Loaded(object sender, RoutedEventArgs e)
        {
            EPGUMortgageStopDocumentControl control = (EPGUMortgageStopDocumentControl)sender;
            control.edDocumentType.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.MortgageStopDocumentType") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.edNumber.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.MortgageStopNumber") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.edNIssued.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.MortgageStopIssued") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.textEdit1.SetBinding(Xceed.Wpf.Toolkit.MaskedTextBox.ValueProperty, new Binding("Document.MortgageStopIssueDate"));
            control.IsEnabled = !(Boolean)(control.DataContext.GetType().GetProperty("IsReadOnly").GetValue(control.DataContext) ?? false);
        }
    }
}
