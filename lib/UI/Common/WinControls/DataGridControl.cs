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
        private DevExpress.XtraGrid.Views.Base.ColumnView _followed;
        private Boolean _showing;
        private Boolean _ofViewModel;

        public RangeListCollectionView DataCollection
        {
            get { return _dataCollection; }
            set
            {
                if (_dataCollection != null)
                {
                    ((INotifyCollectionChanged)_dataCollection).CollectionChanged -= DataCollection_CollectionChanged;
                    _dataCollection.CurrentChanged -= DataCollection_CurrentChanged;
                }
                _dataCollection = value;
                if (_dataCollection == null)
                    return;
                ((INotifyCollectionChanged)_dataCollection).CollectionChanged += DataCollection_CollectionChanged;
                if (!_ofViewModel)
                {
                    _dataCollection.CurrentChanged += DataCollection_CurrentChanged;
                    FollowFocus();
                }
                ShowRows();
            }
        }

        /// <summary>
        /// A collection given on its own (not a list view model's): the row the user focuses
        /// becomes its current item, which the view models act on (edit, delete); a current item set by the view model gets the focus, and
        /// with none (its row removed) the focused row is current.
        /// </summary>
        private void FollowFocus()
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null || _followed == view)
                return;
            _followed = view;
            view.FocusedRowChanged += (s, e) =>
            {
                Object row = view.GetFocusedRow();
                if (!_showing && row != null && _dataCollection != null && row != _dataCollection.CurrentItem)
                    _dataCollection.MoveCurrentTo(row);
            };
        }

        private void DataCollection_CurrentChanged(Object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null)
                return;
            if (_dataCollection.CurrentItem != null)
                view.FocusedRowHandle = _rows.IndexOf(_dataCollection.CurrentItem);
            else if (view.GetFocusedRow() != null)
                _dataCollection.MoveCurrentTo(view.GetFocusedRow());
        }

        /// <summary>
        /// The list view model whose rows the grid shows; the focused row becomes its selected one.
        /// </summary>
        public IAbstractDataViewModel ViewModel
        {
            set
            {
                _ofViewModel = true;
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
            _showing = true;
            try
            {
                _rows.DataSource = _dataCollection.SourceCollection;
                _rows.ResetBindings(false);
                DataSource = _rows;
            }
            finally
            {
                _showing = false;
            }
            if (!_ofViewModel)
                DataCollection_CurrentChanged(this, EventArgs.Empty);
        }
    }
}
