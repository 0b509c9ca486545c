// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: a view with columns that shows the bound rows in its grid control's DataGridView and reports the focused row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = -2147483648;

        private readonly Dictionary<DataGridViewColumn, GridColumn> columnMap = new Dictionary<DataGridViewColumn, GridColumn>();
        private DataGridView attachedGrid;
        private int focusedRowHandle = InvalidRowHandle;
        private bool building;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = new OptionsBehavior(this);
        }

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        public OptionsBehavior OptionsBehavior { get; }

        public int RowCount
        {
            get { return Grid == null ? 0 : Grid.Rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || value < 0 || value >= grid.Rows.Count)
                    return;
                DataGridViewColumn column = grid.CurrentCell?.OwningColumn ?? FirstShownColumn(grid);
                if (column != null)
                    grid.CurrentCell = grid.Rows[value].Cells[column.Index];
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The data item shown in a row, or null.</summary>
        public object GetRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
                return null;
            return grid.Rows[rowHandle].DataBoundItem;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        /// <summary>
        /// RefreshData only repaints the DataGridView and does not reload data from the source,
        /// unlike DevExpress, whose RefreshData updates the view from its data source.
        /// </summary>
        public void RefreshData()
        {
            Grid?.Refresh();
        }

        internal DataGridView Grid
        {
            get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; }
        }

        internal void OnColumnsChanged()
        {
            if (Grid != null)
                BuildColumns();
        }

        protected internal override void OnGridControlChanged()
        {
            Detach();
            DataGridView grid = Grid;
            if (grid == null)
                return;
            attachedGrid = grid;
            grid.CurrentCellChanged += GridCurrentCellChanged;
            grid.CurrentCellDirtyStateChanged += GridCurrentCellDirtyStateChanged;
            grid.CellContentClick += GridCellContentClick;
            grid.CellValueChanged += GridCellValueChanged;
            grid.CellFormatting += GridCellFormatting;
            grid.DoubleClick += GridDoubleClick;
            grid.DataBindingComplete += GridDataBindingComplete;
            BuildColumns();
        }

        /// <summary>Lets a derived view style the cells of a row.</summary>
        protected virtual void OnCellFormatting(int rowHandle, DataGridViewCellStyle style)
        {
        }

        /// <summary>Makes the DataGridView columns follow the visible columns, in VisibleIndex order.</summary>
        private void BuildColumns()
        {
            DataGridView grid = Grid;
            if (grid == null || building)
                return;
            building = true;
            try
            {
                grid.AutoGenerateColumns = false;
                grid.Columns.Clear();
                columnMap.Clear();
                List<GridColumn> shown = new List<GridColumn>();
                foreach (GridColumn column in Columns)
                {
                    if (column.Visible)
                        shown.Add(column);
                }
                shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                PropertyDescriptorCollection properties = ItemProperties(grid);
                foreach (GridColumn column in shown)
                {
                    PropertyDescriptor property = properties?.Find(column.FieldName, true);
                    Type type = property == null ? typeof(object) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    DataGridViewColumn gridColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.DataPropertyName = column.FieldName;
                    gridColumn.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
                    gridColumn.Name = column.Name.Length > 0 ? column.Name : column.FieldName;
                    gridColumn.Width = column.Width;
                    gridColumn.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
                    gridColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                    grid.Columns.Add(gridColumn);
                    columnMap[gridColumn] = column;
                }
                OnColumnsBuilt(grid);
            }
            finally
            {
                building = false;
            }
            ApplySort();
        }

        /// <summary>Lets a derived view apply its options after the columns were made.</summary>
        protected virtual void OnColumnsBuilt(DataGridView grid)
        {
        }

        private void ApplySort()
        {
            DataGridView grid = Grid;
            if (grid == null || SortInfo.Count == 0)
                return;
            // Only the first SortInfo entry is applied, and only when the data source is an
            // IBindingList that supports sorting; DevExpress sorts by several columns whatever the
            // source.
            GridColumnSortInfo info = SortInfo[0];
            if (info.SortOrder == Data.ColumnSortOrder.None || !(grid.DataSource is IBindingList list) || !list.SupportsSorting)
                return;
            foreach (KeyValuePair<DataGridViewColumn, GridColumn> pair in columnMap)
            {
                if (pair.Value == info.Column)
                {
                    grid.Sort(pair.Key, info.SortOrder == Data.ColumnSortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                    return;
                }
            }
        }

        private static PropertyDescriptorCollection ItemProperties(DataGridView grid)
        {
            object list = grid.DataSource is IListSource listSource ? listSource.GetList() : grid.DataSource;
            if (list is ITypedList typed)
                return typed.GetItemProperties(null);
            if (list is System.Collections.IList items && items.Count > 0 && items[0] != null)
                return TypeDescriptor.GetProperties(items[0]);
            PropertyInfo indexer = list?.GetType().GetProperty("Item", new[] { typeof(int) });
            return indexer == null || indexer.PropertyType == typeof(object) ? null : TypeDescriptor.GetProperties(indexer.PropertyType);
        }

        private static DataGridViewColumn FirstShownColumn(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                    return column;
            }
            return null;
        }

        private void Detach()
        {
            if (attachedGrid == null)
                return;
            attachedGrid.CurrentCellChanged -= GridCurrentCellChanged;
            attachedGrid.CurrentCellDirtyStateChanged -= GridCurrentCellDirtyStateChanged;
            attachedGrid.CellContentClick -= GridCellContentClick;
            attachedGrid.CellValueChanged -= GridCellValueChanged;
            attachedGrid.CellFormatting -= GridCellFormatting;
            attachedGrid.DoubleClick -= GridDoubleClick;
            attachedGrid.DataBindingComplete -= GridDataBindingComplete;
            attachedGrid = null;
        }

        private void GridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                if (Grid != null && Grid.Columns.Count == 0 && Columns.Count > 0)
                    BuildColumns();
            }
            GridCurrentCellChanged(sender, e);
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            int handle = grid?.CurrentCell == null ? InvalidRowHandle : grid.CurrentCell.RowIndex;
            if (handle == focusedRowHandle)
                return;
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        private void GridCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || !grid.IsCurrentCellDirty || grid.CurrentCell == null)
                return;
            GridColumn column;
            if (columnMap.TryGetValue(grid.CurrentCell.OwningColumn, out column))
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, column, grid.CurrentCell.EditedFormattedValue));
            if (grid.CurrentCell is DataGridViewCheckBoxCell)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>A click on an editable check box ticks it at once, as the DevExpress check column does (the DataGridView keeps the tick in edit until the cell is left).</summary>
        private void GridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = Grid;
            GridColumn column;
            if (grid == null || !(grid.CurrentCell is DataGridViewCheckBoxCell) || grid.CurrentCell.ReadOnly || !columnMap.TryGetValue(grid.CurrentCell.OwningColumn, out column))
                return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, column, grid.CurrentCell.EditedFormattedValue));
            grid.EndEdit();
        }

        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridColumn column;
            if (columnMap.TryGetValue(grid.Columns[e.ColumnIndex], out column))
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
                OnCellFormatting(e.RowIndex, e.CellStyle);
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            RaiseDoubleClick(e);
        }
    }

    public class OptionsBehavior
    {
        private readonly ColumnView view;
        private bool editable = true;
        private bool readOnly;

        internal OptionsBehavior(ColumnView view)
        {
            this.view = view;
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.OnColumnsChanged(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; view.OnColumnsChanged(); }
        }
    }
}
