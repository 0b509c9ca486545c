// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the columns and header of a look-up editor's drop-down list.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public bool Sorted { get; set; }

        public Utils.DefaultBoolean AllowDropDownWhenReadOnly { get; set; } = Utils.DefaultBoolean.Default;
    }
}
