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
            set { Grid.DataSource = value; mainView?.OnGridControlChanged(); }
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

        public IDXMenuManager MenuManager { get; set; }

        public void RefreshDataSource()
        {
            Grid.Refresh();
        }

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
