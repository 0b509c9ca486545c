// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupBase: settings of editors that open a drop-down.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;

        public bool ShowDropDown { get; set; } = true;
    }
}
