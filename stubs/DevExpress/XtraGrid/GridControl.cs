// Stand-in for DevExpress.XtraGrid.GridControl: shows its DataSource through its MainView in a DataGridView.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
        }

        internal DataGridView Grid { get; }

        public object DataSource
        {
            get { return Grid.DataSource; }
            set { CloseEditorOnReset(value); Grid.DataSource = value; mainView?.OnGridControlChanged(); }
        }

        /// <summary>
        /// An open in-place editor closes without writing its value when the rows are read again or its row is
        /// deleted, as the DevExpress grid's does; the DataGridView would write it to the record that then stands in
        /// its row (a deleted document's type to the next document). Heard before the DataGridView hears it.
        /// </summary>
        private void CloseEditorOnReset(object source)
        {
            if (source == Grid.DataSource || !(source is ICurrencyManagerProvider provider) || provider.CurrencyManager == null)
                return;
            provider.CurrencyManager.ListChanged += (s, e) =>
            {
                if (Grid.DataSource == source && (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted))
                    Grid.CancelEdit();
            };
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView == null)
                    return;
                if (!ViewCollection.Contains(mainView))
                    ViewCollection.Add(mainView);
                if (mainView.GridControl != this)
                    mainView.GridControl = this;
                else
                    mainView.OnGridControlChanged();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }

        /// <summary>
        /// Only stored; nothing in this stub shows a menu through it.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>
        /// This only repaints the DataGridView, whereas the DevExpress RefreshDataSource reads the
        /// rows of the data source again.
        /// </summary>
        public void RefreshDataSource()
        {
            Grid.Refresh();
        }

        /// <summary>
        /// The body is empty in this stub, whereas the DevExpress grid holds back its updates from
        /// BeginInit until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            mainView?.OnGridControlChanged();
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl owner;

        internal ViewRepositoryCollection(GridControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null)
                item.GridControl = owner;
        }
    }
}
