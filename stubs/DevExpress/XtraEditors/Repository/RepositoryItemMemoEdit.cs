// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// No settings of its own here, unlike DevExpress, which adds scroll bar and word wrap
    /// settings.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }
}
