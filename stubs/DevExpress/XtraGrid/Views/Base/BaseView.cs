// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view that presents a grid control's data.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; } = string.Empty;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                OnGridControlChanged();
            }
        }

        public event EventHandler DoubleClick;

        /// <summary>
        /// Empty in this stub, so nothing waits for EndInit, unlike DevExpress, which defers view
        /// updates during initialization.
        /// </summary>
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnGridControlChanged();
        }

        /// <summary>Shows the view in its grid control (again).</summary>
        protected internal virtual void OnGridControlChanged()
        {
        }

        protected internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }
    }
}
