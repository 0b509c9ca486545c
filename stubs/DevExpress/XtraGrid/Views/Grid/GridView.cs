// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView and GridOptionsView: a table view whose RowStyle handlers colour rows.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView(this);
        }

        public GridView(GridControl gridControl)
            : this()
        {
            GridControl = gridControl;
        }

        public GridOptionsView OptionsView { get; }

        /// <summary>
        /// GroupFooterShowMode is only stored, and this stub draws no groups or footers.
        /// </summary>
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public event RowStyleEventHandler RowStyle;

        /// <summary>
        /// RowStyle is raised once for every formatted cell, not once per row as in DevExpress.
        /// </summary>
        protected override void OnCellFormatting(int rowHandle, DataGridViewCellStyle style)
        {
            if (RowStyle == null)
                return;
            AppearanceObject appearance = new AppearanceObject();
            RowStyle(this, new RowStyleEventArgs(rowHandle, appearance));
            if (appearance.Options.UseBackColor)
                style.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor)
                style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont && appearance.Font != null)
                style.Font = appearance.Font;
        }

        protected override void OnColumnsBuilt(DataGridView grid)
        {
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }
    }

    public class GridOptionsView
    {
        private readonly GridView view;
        private bool columnAutoWidth = true;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.OnColumnsChanged(); }
        }

        /// <summary>
        /// Both options are only stored: no filter row or group panel is drawn, unlike DevExpress.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }

        public bool ShowGroupPanel { get; set; } = true;
    }
}
