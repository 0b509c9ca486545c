// Stand-in for DevExpress.XtraGrid.Columns.GridColumnSortInfo and GridColumnSortInfoCollection: the columns a view sorts its rows by.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos)
                Add(info);
        }

        /// <summary>
        /// Only adding notifies the view in this stub. Removing or clearing does not, though both
        /// change the view's sorting in DevExpress.
        /// </summary>
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }
}
