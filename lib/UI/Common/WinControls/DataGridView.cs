using DevExpress.XtraGrid.Views.Grid;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The view of a DataGridControl.
    /// </summary>
    public class DataGridView : GridView
    {
    }
}
