using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A grid that shows the rows of a list view model (its DataCollection) and tells the view
    /// model which row is focused.
    /// </summary>
    public class DataGridControl : GridControl
    {
        private RangeListCollectionView _dataCollection;
        private readonly BindingSource _rows = new BindingSource();

        public RangeListCollectionView DataCollection
        {
            get { return _dataCollection; }
            set
            {
                if (_dataCollection != null)
                    ((INotifyCollectionChanged)_dataCollection).CollectionChanged -= DataCollection_CollectionChanged;
                _dataCollection = value;
                if (_dataCollection == null)
                    return;
                ((INotifyCollectionChanged)_dataCollection).CollectionChanged += DataCollection_CollectionChanged;
                ShowRows();
            }
        }

        /// <summary>
        /// The list view model whose rows the grid shows; the focused row becomes its selected one.
        /// </summary>
        public IAbstractDataViewModel ViewModel
        {
            set
            {
                DataCollection = value.DataCollection;
                ColumnViewFocus(value);
            }
        }

        private void ColumnViewFocus(IAbstractDataViewModel viewModel)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null)
                return;
            view.FocusedRowChanged += (s, e) => viewModel.SelectedObject = view.GetFocusedRow();
            viewModel.SelectedObject = view.GetFocusedRow();
            DoubleClick += (s, e) => viewModel.DefaultAction();
        }

        private void DataCollection_CollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowRows();
        }

        private void ShowRows()
        {
            _rows.DataSource = _dataCollection.SourceCollection;
            _rows.ResetBindings(false);
            DataSource = _rows;
        }
    }
}
