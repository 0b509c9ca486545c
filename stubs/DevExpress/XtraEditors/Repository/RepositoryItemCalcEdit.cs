// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// No settings of its own here, unlike DevExpress, whose calculator editor has some, such as
    /// precision.
    /// </summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }
}
