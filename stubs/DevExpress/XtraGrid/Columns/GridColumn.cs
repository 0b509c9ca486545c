// Stand-in for DevExpress.XtraGrid.Columns.GridColumn and OptionsColumn: a grid column showing one field of the rows; hidden when Visible is false or VisibleIndex is negative.
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public string Name { get; set; } = string.Empty;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible && visibleIndex >= 0; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = View == null ? 0 : View.Columns.Count;
                else if (!value)
                    visibleIndex = -1;
                OnChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                // Only this column's index is stored and the other columns are not renumbered,
                // unlike DevExpress, which keeps the visible columns' indexes consecutive when one
                // of them moves.
                visibleIndex = value;
                visible = value >= 0;
                OnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public OptionsColumn OptionsColumn { get; }

        public ColumnView View { get; internal set; }

        internal void OnChanged()
        {
            View?.OnColumnsChanged();
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool readOnly;
        private bool allowEdit = true;
        private bool allowFocus = true;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; owner.OnChanged(); }
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; owner.OnChanged(); }
        }

        public bool AllowFocus
        {
            get { return allowFocus; }
            set { allowFocus = value; owner.OnChanged(); }
        }
    }
}
