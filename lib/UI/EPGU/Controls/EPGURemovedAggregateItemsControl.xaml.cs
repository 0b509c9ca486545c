using System;
using System.Windows;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// The removed units of the machine: one EPGURemovedAggregateControl per row of the view model's EPGURemovedAggregateCollection, with add and delete.
    /// </summary>
    public partial class EPGURemovedAggregateItemsControl
    {
        public EPGURemovedAggregateItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the row's control to its document.
        /// </summary>
        private void DocumentControl_Loaded(object sender, RoutedEventArgs e)
        {
            EPGURemovedAggregateControl control = (EPGURemovedAggregateControl)sender;
            control.edNumber.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Document.Number") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            control.IsEnabled = !(Boolean)(control.DataContext.GetType().GetProperty("IsReadOnly").GetValue(control.DataContext) ?? false);
        }
    }
}
